using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace BelneLia.LanroVex.MMControls
{

    /// <summary>
    /// This static class goes through the Forms folder and searches for exisitng forms(run time controls present in that folder) which are needed to generate Open forms(ProgID) description (Open.xml file) .
    /// The info about the forms are put in a cache file so that the future initializations are fster.
    /// </summary>
    public static class FormsManager
    {
        /// <summary>
        /// Describes one candidate assembly file in the Forms folder, as found on disk or as
        /// recorded in the cache file; its time stamp decides whether the file must be scanned
        /// again.
        /// </summary>
        private class AssemblyFileInfo
        {
            public string AssemblyFullName { get; private set; }
            /// <summary>
            /// Despite the name, the value taken from disk is the file's LastWriteTime, and the
            /// cache stores the same value, so only a write to the file makes it count as changed.
            /// </summary>
            public DateTime LastAccessTime { get; private set; }

            private AssemblyFileInfo(string assemblyFullName, DateTime lastAccessTime)
            {
                this.AssemblyFullName = assemblyFullName;
                this.LastAccessTime = lastAccessTime;
            }

            /// <summary>
            /// Returns every exported type of the assembly that qualifies as a form; a file that
            /// fails to load gives an empty list, not an exception, so one bad file does not stop
            /// the scan.
            /// </summary>
            public IList<FormInfo> ReflectionOnlyReadForms(string parentDirectory)
            {
                List<FormInfo> forms = new List<FormInfo>();
                string fullFilePath = Path.Combine(parentDirectory, this.AssemblyFullName);

                try
                {
                    // Loading for reflection only lets the exported types and their attribute data
                    // be inspected without running any code from the file.
                    foreach (Type type in Assembly.ReflectionOnlyLoadFrom(fullFilePath).GetExportedTypes())
                    {
                        FormInfo form = FormInfo.ReadFromType(type, this.AssemblyFullName);
                        if (form != null)
                        {
                            forms.Add(form);
                        }
                    }
                }
                catch (FileLoadException)
                {
                    // This might happen when some executable file (not a serialized COM server) is present in the Forms folder.
                    // From that moment when ReflectionOnlyLoadFrom is called the assembly becomes locked for all executions until a reboot.
                    // Due to the at that moment unknown reasons sometimes re-reading of such files (LastAccessTime was changed) second time does not raise that exception anymore.
                    // Later it was detected that this exception is also raised in case the assembly is loaded from network drive or DFS.
                }
                catch (BadImageFormatException)
                {
                    // A file in the Forms folder that is not a .NET assembly.
                }
                catch (FileNotFoundException)
                {
                    // The assembly references another assembly that cannot be found.
                }

                return forms;
            }

            public XElement SaveToXElement()
            {
                XElement node = new XElement("File");
                node.SetAttributeValue("Name", this.AssemblyFullName);
                // Unspecified mode keeps the local clock value without a zone offset, so it reads
                // back to exactly the value compared against the one on disk.
                node.SetElementValue("LastAccessTime", XmlConvert.ToString(this.LastAccessTime, XmlDateTimeSerializationMode.Unspecified));

                return node;
            }

            /// <summary>
            /// Returns null for an entry with no name, no time stamp or no file on disk; the caller
            /// then treats that file as missing from the cache and scans it again.
            /// </summary>
            public static AssemblyFileInfo ReadFromXElement(XElement element, string parentDirectory)
            {
                if (element == null)
                {
                    throw new ArgumentNullException("element");
                }
                if (parentDirectory == null)
                {
                    throw new ArgumentNullException("parentDirectory");
                }

                XAttribute nameAttribute = element.Attribute("Name");
                if (nameAttribute == null || string.IsNullOrEmpty(nameAttribute.Value))
                {
                    return null; // Name attribute is mandatory.
                }
                XElement lastAccessTimeNode = element.Element("LastAccessTime");
                if (lastAccessTimeNode == null || string.IsNullOrEmpty(lastAccessTimeNode.Value))
                {
                    return null; // LastAccessTime node is mandatory.
                }

                string fullFilePath = Path.Combine(parentDirectory, nameAttribute.Value);
                if (!File.Exists(fullFilePath))
                {
                    return null; // However the cache file says that file is present it seems the file was deleted.
                }

                // XmlConvert.ToDateTime throws on a badly formatted time stamp; that exception is
                // not caught here and leaves Initialize.
                return new AssemblyFileInfo(nameAttribute.Value, XmlConvert.ToDateTime(lastAccessTimeNode.Value, XmlDateTimeSerializationMode.Unspecified));
            }

            public static AssemblyFileInfo ReadFromFile(string fullFilePath)
            {
                if (!File.Exists(fullFilePath))
                {
                    return null;
                }

                FileInfo fileInfo = new FileInfo(fullFilePath);
                return new AssemblyFileInfo(fileInfo.Name, fileInfo.LastWriteTime);
            }
        }

        /// <summary>
        /// One form found in an assembly: its ProgId and where to load its type from later.
        /// AssemblyFilePath holds the file name relative to the Forms folder, which is also the key
        /// for matching cached forms to changed files.
        /// </summary>
        private class FormInfo
        {
            public string ProgId { get; private set; }
            public string AssemblyFilePath { get; private set; }
            public string TypeFullName { get; private set; }


            private FormInfo(string progId, string assemblyFullName, string typeFullName)
            {
                this.ProgId = progId;
                this.AssemblyFilePath = assemblyFullName;
                this.TypeFullName = typeFullName;
            }

            /// <summary>
            /// This is a real load, not reflection only, so the assembly's code can run; it is
            /// called only when a ProgId is first looked up. Returns null if the file has gone or
            /// the type is not found.
            /// </summary>
            public Type ResolveFormType(string formsDirectory)
            {
                string fullFilePath = Path.Combine(formsDirectory, this.AssemblyFilePath);
                if (File.Exists(fullFilePath))
                {
                    Assembly assembly = Assembly.LoadFrom(fullFilePath);
                    return assembly.GetType(this.TypeFullName);
                }
                return null;
            }

            public XElement SaveToXElement()
            {
                XElement node = new XElement("Form");
                node.SetAttributeValue("ProgId", this.ProgId);
                node.SetElementValue("Assembly", this.AssemblyFilePath);
                node.SetElementValue("Type", this.TypeFullName);

                return node;
            }

            public static FormInfo ReadFromXElement(XElement element)
            {
                if (element == null)
                {
                    throw new ArgumentNullException("element");
                }

                XAttribute progIdAttribute = element.Attribute("ProgId");
                if (progIdAttribute == null || string.IsNullOrEmpty(progIdAttribute.Value))
                {
                    return null; // ProgId attribute is mandatory.
                }
                XElement assemblyFilePathNode = element.Element("Assembly");
                if (assemblyFilePathNode == null || string.IsNullOrEmpty(assemblyFilePathNode.Value))
                {
                    return null; // Assembly node is mandatory.
                }
                XElement typeFullNameNode = element.Element("Type");
                if (typeFullNameNode == null || string.IsNullOrEmpty(typeFullNameNode.Value))
                {
                    return null; // Type node is mandatory.
                }

                return new FormInfo(progIdAttribute.Value, assemblyFilePathNode.Value, typeFullNameNode.Value);
            }

            public static FormInfo ReadFromType(Type type, string assemblyName)
            {
                if (type == null)
                {
                    throw new ArgumentNullException("type");
                }
                if (assemblyName == null)
                {
                    throw new ArgumentNullException("assemblyName");
                }

                // Types with no base type, such as interfaces and System.Object, cannot be forms.
                if (type.BaseType == null)
                {
                    return null;
                }
                if (!IsDerivedFromViewModelContainer(type))
                {
                    return null;
                }

                CustomAttributeData progIdAttributeData = null;
                IList<CustomAttributeData> attributes = type.GetCustomAttributesData();
                if (attributes == null || attributes.Count == 0)
                {
                    return null;
                }

                // The attribute is matched by its simple type name, so any attribute class named
                // ProgIdAttribute counts, whatever its namespace. Attribute data must be used
                // because reflection-only types cannot be instantiated.
                progIdAttributeData = attributes.FirstOrDefault(x => x.Constructor.ReflectedType.Name == "ProgIdAttribute");
                if (progIdAttributeData == null)
                {
                    return null;
                }

                // The first constructor argument must be a non-empty string; any other type gives
                // null here and the type is skipped.
                string progId = progIdAttributeData.ConstructorArguments[0].Value as string;
                if (string.IsNullOrEmpty(progId))
                {
                    return null;
                }

                return new FormInfo(progId, assemblyName, type.FullName);
            }

            /// <summary>
            /// Walks up the base type chain and compares full names, because a reflection-only type
            /// is never equal to the same type loaded normally.
            /// </summary>
            private static bool IsDerivedFromViewModelContainer(Type type)
            {
                if (type == null)
                {
                    return false;
                }
                if (string.Equals(type.FullName, "BelneLia.LanroVex.MMControls.MMViewModelContainer"))
                {
                    return true;
                }
                return IsDerivedFromViewModelContainer(type.BaseType);
            }
        }

        /// <summary>
        /// Reads and writes of these static collections are not locked, so Initialize and lookups
        /// are expected on one thread at a time.
        /// </summary>
        private static readonly List<FormInfo> _formInfos = new List<FormInfo>();
        /// <summary>
        /// Keys are lower-case invariant ProgIds, so lookups ignore case.
        /// </summary>
        private static readonly Dictionary<string, Type> _progIdToTypes = new Dictionary<string, Type>();
        private static bool _reflectionOnlyLoadPrepared;

        private static string FormsDirectory { get; set; }

        /// <summary>
        /// Tells is the initializtion is ready. This is needed since the initialization is asynchronous because of UI freaeze issues...The forms must return a not null value only wehn this is true . 
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Called after the instance is constructed and when creating an open form description file.
        /// </summary>
        /// <param name="formsDirectory">Controls directory.</param>
        /// <param name="cacheFilePath">OCX metadata cache file path.</param>
        /// <param name="searchPattern">Optional investigated file pattern.</param>
        /// <param name="fileFilter">Optional filter that allows to customize the set of assemblies that should be investigated.</param>
        public static void Initialize(string formsDirectory, string cacheFilePath = null, string searchPattern = null, Func<string, bool> fileFilter = null)
        {
            if (string.IsNullOrEmpty(formsDirectory))
            {
                throw new ArgumentException("Parameter formsDirectory cannot be null or empty.");
            }

            // Results of an earlier call are always dropped, even when the folder then turns out
            // not to exist.
            _formInfos.Clear();
            _progIdToTypes.Clear();

            if (!Directory.Exists(formsDirectory))
            {
                // With no folder the method returns early and IsInitialized keeps its previous
                // value.
                return;
            }

            XElement cacheStorage = null;
            if (!string.IsNullOrEmpty(cacheFilePath))
            {
                cacheStorage = OpenCacheFile(cacheFilePath);
            }

            List<AssemblyFileInfo> availableFiles = ReadAssemblyFileInfos(formsDirectory, searchPattern, fileFilter);
            List<AssemblyFileInfo> changedFiles = null;
            // With no usable cache every file counts as changed, so the whole folder is scanned
            // and the cache is written again.
            if (cacheStorage == null)
            {
                changedFiles = availableFiles;
            }
            else
            {
                List<AssemblyFileInfo> cachedFiles = ReadAssemblyFileInfos(cacheStorage, formsDirectory);
                changedFiles = new List<AssemblyFileInfo>();

                foreach (AssemblyFileInfo fileInfo in availableFiles)
                {
                    AssemblyFileInfo cachedFileInfo = cachedFiles.FirstOrDefault(x => string.Equals(x.AssemblyFullName, fileInfo.AssemblyFullName, StringComparison.CurrentCultureIgnoreCase));
                    // Files are matched by name ignoring case; a new file or one whose time stamp
                    // differs is scanned again.
                    if (cachedFileInfo == null || cachedFileInfo.LastAccessTime != fileInfo.LastAccessTime)
                    {
                        changedFiles.Add(fileInfo);
                    }
                }
            }

            if (changedFiles.Count > 0)
            {
                // The assemblies already loaded in the AppDomain are loaded into the
                // reflection-only context first, so types in the forms can resolve their
                // references to them.
                PrepareReflectionOnlyLoading();
                foreach (AssemblyFileInfo changedFileInfo in changedFiles)
                {
                    _formInfos.AddRange(changedFileInfo.ReflectionOnlyReadForms(formsDirectory));
                }
            }

            // Take the cached forms of the assemblies that were not read again
            if (cacheStorage != null)
            {
                XElement formsNode = cacheStorage.Element("Forms");
                if (formsNode != null)
                {
                    // When something changed, cached forms of changed files are dropped because
                    // the new scan replaces them; forms of files that no longer exist stay only if
                    // no file changed.
                    bool validForms = changedFiles.Count > 0;

                    foreach (XElement formNode in formsNode.Elements())
                    {
                        FormInfo formInfo = FormInfo.ReadFromXElement(formNode);
                        if (formInfo != null)
                        {
                            if (validForms)
                            {
                                // For example, if only A.dll changed, the cached forms from A.dll
                                // are skipped and those from B.dll are kept.
                                if (!changedFiles.Any(afi => String.Equals(afi.AssemblyFullName, formInfo.AssemblyFilePath, StringComparison.CurrentCultureIgnoreCase)))
                                {
                                    _formInfos.Add(formInfo);
                                }
                            }
                            // nothing changed - the cache is valid
                            else
                            {
                                _formInfos.Add(formInfo);
                            }
                        }
                    }
                }
            }

            FormsDirectory = formsDirectory;

            // The cache is rewritten only when some file was scanned again; a deleted file alone
            // leaves the old cache as it is.
            if (changedFiles.Count > 0 && !string.IsNullOrEmpty(cacheFilePath))
            {
                SaveCacheFile(cacheFilePath, availableFiles, _formInfos);
            }

            IsInitialized = true;
        }

        /// <summary>
        /// Resolves a form type by ProgId and caches it; returns null if the ProgId is unknown or
        /// its type cannot be loaded. Needs Initialize to have run, because it uses FormsDirectory.
        /// </summary>
        public static Type LookupTypeByProgId(string progId)
        {
            if (string.IsNullOrEmpty(progId))
            {
                throw new ArgumentException("Parameter progId cannot be null or empty.");
            }

            string key = progId.ToLowerInvariant();

            if (_progIdToTypes.ContainsKey(key))
            {
                return _progIdToTypes[key];
            }

            FormInfo form = _formInfos.FirstOrDefault(x => string.Equals(x.ProgId, progId, StringComparison.CurrentCultureIgnoreCase));
            if (form != null)
            {
                Type type = form.ResolveFormType(FormsDirectory);
                if (type != null)
                {
                    // Only successful results are cached, so a failed lookup is tried again next
                    // time.
                    _progIdToTypes.Add(key, type);
                    return type;
                }
            }

            return null;
        }

        /// <summary>
        /// The method preloads all the assemlies which is already known for current ZALDETIA application.
        /// The preloading which forces loading assemlies in the current AppDomain helps to avoid Undefined (0x80004005) COM error which happens because of UAC and loading assemblies from not known directories.
        /// </summary>
        public static void PrepareReflectionOnlyLoading()
        {
            // This runs only once per process; assemblies loaded after the first call are not
            // preloaded.
            if (_reflectionOnlyLoadPrepared)
            {
                return;
            }
            _reflectionOnlyLoadPrepared = true;

            foreach (Assembly assemly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assemly is System.Reflection.Emit.AssemblyBuilder)
                {
                    continue; // Those may or may not have Location and may not be loaded using ReflectionOnlyLoadFrom() function.
                }

                string fullFilePath = string.Empty;
                try
                {
                    fullFilePath = assemly.Location;
                }
                catch (Exception) {  } // Do not care about asemblies which can not be processed.

                if (!string.IsNullOrEmpty(fullFilePath))
                {
                    try
                    {
                        Assembly.ReflectionOnlyLoadFrom(fullFilePath);
                    }
                    catch (Exception)
                    { // Do not care about asemblies which can not be processed.
                    }
                }
            }
        }

        private static XElement OpenCacheFile(string cacheFilePath)
        {
            if (File.Exists(cacheFilePath))
            {
                try
                {
                    string xml = File.ReadAllText(cacheFilePath);
                    if (!string.IsNullOrEmpty(xml))
                    {
                        return XElement.Parse(xml);
                    }
                }
                catch (Exception)
                {
                    // An unreadable or malformed cache is deleted so the next start scans the
                    // folder and writes a new one. File.Delete is not guarded, so a failure there
                    // leaves this method.
                    File.Delete(cacheFilePath);
                }
                return null;
            }
            return null; // The file does not exist - nothing to do here.
        }

        /// <summary>
        /// Writes every file currently available, not only changed ones, so the next start can
        /// compare each of them.
        /// </summary>
        private static void SaveCacheFile(string cacheFilePath, List<AssemblyFileInfo> availableFiles, List<FormInfo> formInfos)
        {
            XElement root = new XElement("Root");

            if (availableFiles != null && availableFiles.Count > 0)
            {
                XElement filesNode = new XElement("Files");
                foreach (AssemblyFileInfo afi in availableFiles)
                {
                    filesNode.Add(afi.SaveToXElement());
                }
                root.Add(filesNode);
            }

            if (formInfos != null && formInfos.Count > 0)
            {
                XElement formsNode = new XElement("Forms");
                foreach (FormInfo form in formInfos)
                {
                    formsNode.Add(form.SaveToXElement());
                }
                root.Add(formsNode);
            }

            try
            {
                File.WriteAllText(cacheFilePath, root.ToString());
            }
            catch (Exception) { } // Do not care about errors.
        }

        private static List<AssemblyFileInfo> ReadAssemblyFileInfos(string formsDirectory, string searchPattern, Func<string, bool> fileFilter)
        {
            List<AssemblyFileInfo> assemblies = new List<AssemblyFileInfo>();
            // A null pattern means all files in the top folder only; subfolders are never
            // searched.
            foreach (string filePath in Directory.GetFiles(formsDirectory, searchPattern ?? "*", SearchOption.TopDirectoryOnly))
            {
                if (fileFilter == null || fileFilter(filePath))
                {
                    AssemblyFileInfo afi = AssemblyFileInfo.ReadFromFile(filePath);
                    if (afi != null)
                    {
                        assemblies.Add(afi);
                    }
                }
            }
            return assemblies;
        }

        private static List<AssemblyFileInfo> ReadAssemblyFileInfos(XElement rootNode, string formsDirectory)
        {
            List<AssemblyFileInfo> assemblies = new List<AssemblyFileInfo>();
            if (rootNode != null)
            {
                XElement filesNode = rootNode.Element("Files");
                if (filesNode != null)
                {
                    foreach (XElement fileNode in filesNode.Elements())
                    {
                        AssemblyFileInfo afi = AssemblyFileInfo.ReadFromXElement(fileNode, formsDirectory);
                        if (afi != null)
                        {
                            assemblies.Add(afi);
                        }
                    }
                }
            }
            return assemblies;
        }
    }
}
