/*
 * Holds one model entry whose content lives as files in a private temporary folder. The entry is
 * loaded from a package file and every property reads or writes one named file in that folder. The
 * constructor picks a new random folder under LocalApplicationData\Temp\ACM_Models\Version\Name
 * and then calls Open, which unpacks each package part into it and reads Info.xml back into the
 * timestamp, GUID, class type, category and description. Each property setter saves its file and
 * then calls UpdateInfo, which rewrites Info.xml with a fresh GUID and timestamp. SaveTo packs the
 * folder back into a package. Close, also run by the finalizer, deletes the folder, but only after
 * Open has succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Globalization;
using BelneLia.CompositeDoc;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary>
    /// Every file-backed property builds its path as WorkingFolder\&lt;subfolder&gt;\&lt;Name-based
    /// file name&gt;, so Name must not change between a setter and the matching getter.
    /// </summary>
    class NewACMExpModel : IACMExpModel
    {
        /// <summary>
        /// Shared by all instances; Open increments it and Close decrements it only for the name
        /// "TwoVarIf", and nothing in this class reads it.
        /// </summary>
        static int count = 0;
        /// <summary>
        /// Path of the package file: Open extracts it when it is non-null, and CheckValid tests
        /// that it exists.
        /// </summary>
        public string installedLocation;


        /// <summary>
        /// Root for every file this entry reads or writes; the random last segment keeps two
        /// instances with the same name and version from sharing files.
        /// </summary>
        public string WorkingFolder;
        /// <summary>
        /// Set to true only after Open has fully extracted a package and read Info.xml; Close
        /// deletes the folder only while this is true.
        /// </summary>
        public bool isOpen = false;
        /// <summary>
        /// ClassType is set to NEWACMBLOCK before Open runs, so a Class attribute in the package's
        /// Info.xml can replace it; Open must come last because it needs WorkingFolder and
        /// installedLocation.
        /// </summary>
        public NewACMExpModel(string _name, string _version, string installLoc)
        {

            this.ClassType = ACMExEntryType.NEWACMBLOCK;
            this.Name = _name;
            this.Display = _name;
            this.Version = _version;
            this.Show = true;
            Double versionNum = 0.0;
            // The invariant culture makes "12.1" parse as 12.1 even where the user's locale uses a
            // comma for decimals; on failure versionNum is left at 0.
            Double.TryParse(Version, NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out versionNum);
            VersionNumber = versionNum;

            this.isOpen = false;
            // For example, version "12.1" and name "Mixer" give
            // LocalApplicationData\Temp\ACM_Models\12.1\Mixer, with a random folder name added on
            // the next line; Version and Name are used as path segments exactly as given.
            string workingFolderRoot = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Temp\ACM_Models"), Path.Combine(Version, Name));
            WorkingFolder = Path.Combine(workingFolderRoot, Path.GetRandomFileName());
            
            
            try
            {
                // Draws new random names until one is free, so the folder this instance creates
                // never already holds another instance's files.
                while (Directory.Exists(WorkingFolder))
                {
                    WorkingFolder = Path.Combine(workingFolderRoot, Path.GetRandomFileName());
                }
                // Security check disallow relative uri by not creating the folder.
                if (WorkingFolder.IndexOf(@"\..") < 0 && WorkingFolder.IndexOf(@"..\") < 0)
                    Directory.CreateDirectory(WorkingFolder);
            }
            catch (Exception)
            {

            }
            // Assigned before Open because Open chooses between extracting a package and writing a
            // fresh Info.xml based on this value.
            this.installedLocation = installLoc;
            this.Open();
        }

        /// <summary>
        /// If Close was not called, the working folder is removed when the object is collected;
        /// Close's isOpen check makes a second call do nothing.
        /// </summary>
        ~NewACMExpModel()
        {
            Close();
        }
        #region IACMExpModel Members

        public bool ReadOnly
        {
            get { return true; }
        }
        public bool Show
        {
            get;
            set;
        }

        /// <summary>
        /// Revision GUID: loaded from Info.xml by Open and replaced by a new GUID on every
        /// UpdateInfo call.
        /// </summary>
        private string sGuid = string.Empty;
        public string Name
        {
            get;
            set;
        }

        public string Display
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }

        public string Version
        {
            get;
            private set;
        }

        /// <summary>
        /// Parsed once in the constructor from Version; CreationCommand scales it to build the
        /// library name.
        /// </summary>
        private double VersionNumber
        {
            get;
            set;
        }
        public string RevisionGuid
        {
            get
            {
                return sGuid;
            }
        }
        /// <summary>
        /// Set by Open from Info.xml, or by UpdateInfo from the local clock in the format
        /// "yyyy.M.d.H.m.s".
        /// </summary>
        private string sTimestamp = string.Empty;
        public string Timestamp
        {
            get
            {
                return sTimestamp;
            }
        }

        private string[] sLibraryCategory;
        /// <summary>
        /// With nothing stored, a new one-element default is built from ClassType on each read and
        /// is not cached, so changing ClassType changes the default. UpdateInfo writes only element
        /// 0, so a stored array needs at least one element.
        /// </summary>
        public string[] LibraryCategories
        {
            get
            {
                if (sLibraryCategory == null)
                {
                    switch (this.ClassType)
                    {
                        case ACMExEntryType.NEWACMSTRUCTURE:
                            return new string[] { "ACM Global Structures" };
                        case ACMExEntryType.NEWACMREACTION:
                            return new string[] { "ACM Reactions" };
                        default:
                            return new string[] { "ACM Models" };
                    }
                }
                return sLibraryCategory;
            }
            set
            {
                sLibraryCategory = value;
                UpdateInfo();
            }
        }


        /// <summary>
        /// Stored at WorkingFolder\SolverSettings\Name_SolverSettings.xml. The getter returns null
        /// when the file is missing; otherwise it returns the XML as re-serialized by XmlDocument,
        /// not the exact text that was stored.
        /// </summary>
        public string SolverSettings
        {
            get
            {
                string file = Path.Combine(WorkingFolder, Path.Combine("SolverSettings", Name + "_SolverSettings.xml"));
                if (File.Exists(file))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file);
                    return doc.InnerXml;
                }
                return null;
            }
            set
            {
                string DownloadFolderName = Path.Combine(WorkingFolder, "SolverSettings");
                if (!Directory.Exists(DownloadFolderName))
                    Directory.CreateDirectory(DownloadFolderName);

                string file = Path.Combine(DownloadFolderName, Name + "_SolverSettings.xml");
                if (File.Exists(file))
                    File.Delete(file);
                // Drops anything after the last '>', such as trailing characters after the root
                // element, before parsing. A value with no '>' is cut to nothing, and LoadXml
                // throws after the old file has already been deleted.
                string inputValue = value.Substring(0, value.LastIndexOf(">") +1);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(inputValue);
                doc.Save(file);
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// The getter returns the first *.acmf file that GetFiles lists in CustomModeling, or null.
        /// GetFiles already returns full paths, and Path.Combine returns a rooted second argument
        /// unchanged, so the result equals files[0].
        /// </summary>
        public string CustomModeling
        {
            get
            {
                string foldername = Path.Combine(WorkingFolder, "CustomModeling");
                if (!Directory.Exists(foldername))
                    return null;
                string[] files = Directory.GetFiles(foldername, "*.acmf", SearchOption.TopDirectoryOnly);
                if (files.Length == 0)
                    return null;
                return Path.Combine(WorkingFolder, Path.Combine("CustomModeling", files[0]));
            }
            set
            {
                string foldername = Path.Combine(WorkingFolder, "CustomModeling");
                if (!Directory.Exists(foldername))
                    Directory.CreateDirectory(Path.Combine(WorkingFolder, "CustomModeling"));
                // Copies the file under its own name and overwrites a file of that name; other
                // .acmf files already there stay, so the getter may return a different one.
                File.Copy(value, Path.Combine(WorkingFolder, Path.Combine("CustomModeling", Path.GetFileName(value))), true);
                this.UpdateInfo();
            }
        }

        /// <summary>
        /// Builds the comma-separated creation command. A procedure DLL named Name.dll
        /// (case-insensitive) takes priority, then ModelDef\Name_Export.xml; with neither, the
        /// result is null. For example, EO set, a block at version 12.1 and only the config file
        /// present give "eomodel=yes,model=acmotf121,cfg=&lt;path&gt;,create=Name". A structure
        /// gives "library=acmotf121,model=acmotfst,cfg=...". A matching DLL gives
        /// "eomodel=yes,model=&lt;dll path&gt;" with no cfg or create.
        /// </summary>
        public string CreationCommand(bool EO, bool fixedInlets, bool noCheck)
        {
            string command = "";
            if (EO)
                command += "eomodel=yes,";
            if (fixedInlets)
                command += "fixconnectedinletports=yes,";
            if (noCheck)
                command += "checktype=no,";
            // The 0.001 keeps a scaled value just under a whole number from truncating one lower,
            // so "12.1" gives 121.001, then 121, and the library is "acmotf121". An unparsable
            // version stays 0 and gives "acmotf0".
            int convertVersion = (int)(VersionNumber * 10 + 0.001);
            string acmotfLibrary = string.Format("acmotf{0}", convertVersion);
            string configFile = Path.Combine(WorkingFolder, Path.Combine("ModelDef", this.Name + "_Export.xml"));
            bool hasConfigFile = File.Exists(configFile);
            string[] procedures = Procedures;
            string procedureDll = "";
            if (procedures != null)
            {
                foreach (string pFile in procedures)
                {
                    // Compares only the text after the last backslash, so
                    // C:\w\Procedures\MIXER.DLL matches the name Mixer.
                    if (string.Compare(pFile.Substring(pFile.LastIndexOf("\\") + 1), this.Name + ".dll", true) == 0)
                        procedureDll = pFile;
                }
            }
            if (!string.IsNullOrEmpty(procedureDll))
            {
                command += "model=" + procedureDll;
            }
            else if (hasConfigFile)
            {
                if(this.ClassType == ACMExEntryType.NEWACMSTRUCTURE)
                    command += "library=" + acmotfLibrary+",model=acmotfst";
                else
                    command += "model=" + acmotfLibrary;
                command += ",cfg=" + configFile + ",create=" + Name;
            }
            else
            {
                return null;
            }
            return command;
        }

        /// <summary>
        /// Returns true only when the install path is non-empty and File.Exists finds it; any
        /// exception from that check gives false.
        /// </summary>
        public bool CheckValid()
        {
            if (string.IsNullOrEmpty(installedLocation))
                return false;
            try
            {
                if (File.Exists(installedLocation))
                    return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        public ACMExEntryType ClassType
        {
            get;
            set;
        }

        /// <summary>
        /// Changes only the in-memory value; Info.xml keeps its old Class attribute until a setter
        /// or Open calls UpdateInfo.
        /// </summary>
        public void SetClassType(ACMExEntryType newVal)
        {
            this.ClassType = newVal;
        }
        /// <summary>
        /// Parses StyleSheet and builds one grid form from each acm:Stylesheet element in the
        /// urn:acmsheets namespace, at any depth. Any exception, including a missing Forms file
        /// that makes StyleSheet null, is swallowed. The forms built before it are returned, so the
        /// result is an array, possibly empty.
        /// </summary>
        public IACMGridForm[] GridForms
        {
            get
            {
                List<IACMGridForm> acmGridForms = new List<IACMGridForm>();

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(StyleSheet);
                    XmlNamespaceManager xns = new XmlNamespaceManager(doc.NameTable);
                    xns.AddNamespace("acm", "urn:acmsheets");
                    XmlNodeList allStyleSheets = doc.SelectNodes("//acm:Stylesheet", xns);
                    foreach (XmlNode styleSheet in allStyleSheets)
                    {
                        acmGridForms.Add(ACMExpGridForm.Create(styleSheet));
                    }
                }
                catch
                {

                }
                return acmGridForms == null ? null : acmGridForms.ToArray();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        public IACMCustomFormFolder[] CustomForms
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Stored at Forms\Name_CustomForms.xml, in the same folder as StyleSheet's Name_Forms.xml.
        /// Unlike SolverSettings, the value is parsed as given, so it must be well-formed XML with
        /// nothing after the root element.
        /// </summary>
        public string CustomFormsXML
        {
            get
            {
                string file = Path.Combine(WorkingFolder, Path.Combine("Forms", Name + "_CustomForms.xml"));
                if (File.Exists(file))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file);
                    return doc.InnerXml;
                }
                return null;
            }
            set
            {
                string DownloadFolderName = Path.Combine(WorkingFolder, "Forms");
                if (!Directory.Exists(DownloadFolderName))
                    Directory.CreateDirectory(DownloadFolderName);

                string file = Path.Combine(DownloadFolderName, Name + "_CustomForms.xml");
                if (File.Exists(file))
                    File.Delete(file);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(value);
                doc.Save(file);
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// Stored at PortDef\Name_PortDef.xml. Each read loads and re-serializes the file; null
        /// means no port definition has been written or unpacked.
        /// </summary>
        public string PortDefinition
        {
            get
            {
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("PortDef", Name + "_PortDef.xml"))))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Path.Combine(WorkingFolder, Path.Combine("PortDef", Name + "_PortDef.xml")));
                    return doc.InnerXml;
                }
                return null;
            }
            set
            {
                string portDefFolder = Path.Combine(WorkingFolder, "PortDef");
                
                if (!Directory.Exists(portDefFolder))
                    Directory.CreateDirectory(portDefFolder);
                string filePath = Path.Combine(portDefFolder, Name + "_PortDef.xml");

                if (File.Exists(filePath))
                    File.Delete(filePath);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(value);
                doc.Save(filePath);
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// The getter returns the full paths of every *.dll in Procedures, or null when the folder
        /// is missing; CreationCommand searches this list for Name.dll.
        /// </summary>
        public string[] Procedures
        {
            get
            {
                if (Directory.Exists(Path.Combine(WorkingFolder, "Procedures")))
                    return Directory.GetFiles(Path.Combine(WorkingFolder, "Procedures"), "*.dll");
                return null;
            }
            set
            {
                string proceduresPath = Path.Combine(WorkingFolder, "Procedures");
                if (!Directory.Exists(proceduresPath))
                    Directory.CreateDirectory(proceduresPath);
                // Each DLL keeps its file name and overwrites one of the same name; DLLs already
                // in the folder are kept. A null value throws here, after the folder has been
                // created.
                foreach (string dll in value)
                {
                    File.Copy(dll, Path.Combine(WorkingFolder, Path.Combine("Procedures", Path.GetFileName(dll))), true);
                }
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// Stored at Forms\Name_Forms.xml; GridForms parses this text to build its forms.
        /// </summary>
        public string StyleSheet
        {
            get
            {
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("Forms", Name + "_Forms.xml"))))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Path.Combine(WorkingFolder, Path.Combine("Forms", Name + "_Forms.xml")));
                    return doc.InnerXml;
                }
                return null;
            }
            set
            {
                string formsPath = Path.Combine(WorkingFolder, "Forms");
                if (!Directory.Exists(formsPath))
                    Directory.CreateDirectory(formsPath);
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("Forms", Name + "_Forms.xml"))))
                    File.Delete(Path.Combine(WorkingFolder, Path.Combine("Forms", Name + "_Forms.xml")));
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(value);
                doc.Save(Path.Combine(WorkingFolder, Path.Combine("Forms", Name + "_Forms.xml")));
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// Stored at ReactionConfig\Name-RXNVars.xml, the only file here with a hyphen before its
        /// suffix. The setter trims after the last '&gt;' just as SolverSettings does.
        /// </summary>
        public string ReactionConfiguration
        {
            get
            {
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("ReactionConfig", Name + "-RXNVars.xml"))))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Path.Combine(WorkingFolder, Path.Combine("ReactionConfig", Name + "-RXNVars.xml")));
                    return doc.InnerXml;
                }
                return null;
            }
            set
            {
                string reactionConfigPath = Path.Combine(WorkingFolder, "ReactionConfig");
                if (!Directory.Exists(reactionConfigPath))
                    Directory.CreateDirectory(reactionConfigPath);
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("ReactionConfig", Name + "-RXNVars.xml"))))
                    File.Delete(Path.Combine(WorkingFolder, Path.Combine("ReactionConfig", Name + "-RXNVars.xml")));
                string inputValue = value.Substring(0, value.LastIndexOf(">") + 1);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(inputValue);
                doc.Save(Path.Combine(WorkingFolder, Path.Combine("ReactionConfig", Name + "-RXNVars.xml")));
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// Reads Icon\Name.dat in full. There is no existence check, so a missing icon makes the
        /// FileStream constructor throw, unlike GetAPTemplate, which returns length 0 and null.
        /// </summary>
        public void GetIconDef(out int length, out byte[] stream)
        {
            length = 0;
            stream = null;
            using (FileStream fs = new FileStream(Path.Combine(WorkingFolder, Path.Combine("Icon", Name + ".dat")), FileMode.Open, FileAccess.Read))
            {
                length = (int)fs.Length;
                stream = new byte[length];
                fs.Read(stream, 0, length);
                fs.Dispose();
            }
        }
        /// <summary>
        /// Replaces Icon\Name.dat with the whole array. It does not call UpdateInfo, so Info.xml
        /// keeps its GUID and timestamp.
        /// </summary>
        public void SetIconDef(int length, byte[] stream)
        {
            string iconFolder = Path.Combine(WorkingFolder, "Icon");
            if(!Directory.Exists(iconFolder))
                Directory.CreateDirectory(Path.Combine(WorkingFolder,"Icon"));
            string newIconFile = Path.Combine(iconFolder, Name + ".dat");
            if (File.Exists(newIconFile))
                File.Delete(newIconFile);
            using (FileStream fs = new FileStream(newIconFile, FileMode.Create, FileAccess.Write))
            {
                fs.Write(stream, 0, stream.Length);
            }
        }
        /// <summary>
        /// Returns length 0 and a null array when APTemplate\Name.dat is missing; otherwise it
        /// returns the whole file.
        /// </summary>
        public void GetAPTemplate(out int length, out byte[] stream)
        {
            length = 0;
            stream = null;
            if (!File.Exists(Path.Combine(WorkingFolder, Path.Combine("APTemplate", Name + ".dat"))))
                return;
            using (FileStream fs = new FileStream(Path.Combine(WorkingFolder, Path.Combine("APTemplate", Name + ".dat")), FileMode.Open, FileAccess.Read))
            {
                length = (int)fs.Length;
                stream = new byte[length];
                fs.Read(stream, 0, length);
                fs.Dispose();
            }
        }

        /// <summary>
        /// Replaces APTemplate\Name.dat with the whole array; like SetIconDef, it leaves Info.xml
        /// untouched.
        /// </summary>
        public void SetAPTemplate(int length, byte[] stream)
        {
            string templateFolder = Path.Combine(WorkingFolder, "APTemplate");
            if (!Directory.Exists(templateFolder))
                Directory.CreateDirectory(templateFolder);

            string newTemplateFile = Path.Combine(templateFolder, Name + ".dat");
            if (File.Exists(newTemplateFile))
                File.Delete(newTemplateFile);

            using (FileStream fs = new FileStream(newTemplateFile, FileMode.Create, FileAccess.Write))
            {
                fs.Write(stream, 0, stream.Length);
            }
        }
        /// <summary>
        /// The getter lists only files matching Name_Script_*.dll. The setter renames each copy to
        /// fit that pattern, so scripts set here are the ones read back.
        /// </summary>
        public string[] Scripts
        {
            get
            {
                if (!Directory.Exists(Path.Combine(WorkingFolder, "Scripts")))
                    return null;
                return Directory.GetFiles(Path.Combine(WorkingFolder, "Scripts"), this.Name + "_Script_*.dll");
            }
            set
            {
                string scriptPath = Path.Combine(WorkingFolder, "Scripts");
                if (!Directory.Exists(scriptPath))
                    Directory.CreateDirectory(scriptPath);
                foreach (string dll in value)
                {
                    // For example, with Name "Mixer", C:\src\calc.dll is stored as
                    // Scripts\Mixer_Script_calc.dll and overwrites any earlier copy of that name.
                    File.Copy(dll, Path.Combine(WorkingFolder, Path.Combine("Scripts",
                        Name + "_Script_" + Path.GetFileNameWithoutExtension(dll) + ".dll")), true);
                }
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// The file ModelDef\Name_Export.xml is also the config file whose presence CreationCommand
        /// tests. The setter writes the text verbatim without parsing it, so malformed text is
        /// stored and only the getter's Load fails on it.
        /// </summary>
        public string ModelDefinition
        {
            get
            {
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("ModelDef", Name + "_Export.xml"))))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Path.Combine(WorkingFolder, Path.Combine("ModelDef", Name + "_Export.xml")));
                    return doc.InnerXml;
                }
                return null;
            }
            set
            {
                string modelDefPath = Path.Combine(WorkingFolder, "ModelDef");
                if(!Directory.Exists(modelDefPath))
                    Directory.CreateDirectory(modelDefPath);
                string filePath = Path.Combine(modelDefPath, Name + "_Export.xml");
                if (File.Exists(filePath))
                    File.Delete(filePath);
                File.WriteAllText(filePath, value);
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// Stored at Plots\Name_Plots.xml, read and written the same way as PortDefinition.
        /// </summary>
        public string Plots
        {
            get 
            {
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("Plots", Name + "_Plots.xml"))))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Path.Combine(WorkingFolder, Path.Combine("Plots", Name + "_Plots.xml")));
                    return doc.InnerXml;
                }
                return null;
            }
            set 
            {
                string plotsPath = Path.Combine(WorkingFolder, "Plots");
                if (!Directory.Exists(plotsPath))
                    Directory.CreateDirectory(plotsPath);
                if (File.Exists(Path.Combine(WorkingFolder, Path.Combine("Plots", Name + "_Plots.xml"))))
                    File.Delete(Path.Combine(WorkingFolder, Path.Combine("Plots", Name + "_Plots.xml")));
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(value);
                doc.Save(Path.Combine(WorkingFolder, Path.Combine("Plots", Name + "_Plots.xml")));
                this.UpdateInfo();
            }
        }
        /// <summary>
        /// The getter returns the full path of the first Name_Help.* file, or null. The setter
        /// keeps the source extension, so manual.chm becomes Help\Mixer_Help.chm. Setting a file
        /// with another extension leaves both files, and the getter then returns whichever one
        /// GetFiles lists first.
        /// </summary>
        public string Help
        {
            get
            {
                if (!Directory.Exists(Path.Combine(WorkingFolder, "Help")))
                    return null;
                string[] files = Directory.GetFiles(Path.Combine(WorkingFolder, "Help"), Name + "_Help.*");
                if(files.Length<1)
                    return null;
                return files[0];
            }
            set
            {
                string helpPath = Path.Combine(WorkingFolder, "Help");
                if (!Directory.Exists(helpPath))
                    Directory.CreateDirectory(helpPath);

                File.Copy(value, Path.Combine(WorkingFolder, Path.Combine("Help", Name + "_Help"+Path.GetExtension(value))), true);
                this.UpdateInfo();
            }
        }
        public void SaveTo(string savePath, bool overwrite)
        {
            if (File.Exists(savePath))
            {
                if (overwrite)
                    File.Delete(savePath);
            }
            AspenPackage package = new AspenPackage();
            package.Open(savePath, FileMode.CreateNew);
            package.CreateRootPartWithSpecifiedUri("Info.xml", WorkingFolder+"\\Info.xml", "Text");
            foreach (string folder in Directory.EnumerateDirectories(WorkingFolder))
            {
                foreach (string Path in Directory.EnumerateFiles(folder))
                {
                    // For example, WorkingFolder\Forms\Mixer_Forms.xml becomes the part name
                    // "Forms\Mixer_Forms.xml", which Open later maps back to the same folder and
                    // file.
                    string FileName = new DirectoryInfo(folder).Name + "\\" + System.IO.Path.GetFileName(Path);

                    package.CreatePartWithSpecifiedUri(FileName, Path, "Text", true);
                }
            }
            
            package.Close();
        }

        #endregion


        /// <summary>
        /// Writes Info.xml as a single ATMLZ element and changes the GUID on every call, so each
        /// edit through a setter gives the entry a new revision. Open reads these same attributes
        /// back.
        /// </summary>
        private void UpdateInfo()
        {
            Guid g = Guid.NewGuid();
            sGuid = g.ToString();
            string sDateTimeInfo = "yyyy.M.d.H.m.s";
            // In a custom format '.' is a literal, so the separators are fixed, and single-digit
            // months, days, hours, minutes and seconds are not zero-padded.
            sTimestamp = DateTime.Now.ToString( sDateTimeInfo );
            string sDescription = "";
            // A null Description also passes this check; SecurityElement.Escape returns null for
            // it, and the concatenation then writes an empty attribute. Escaping keeps quotes,
            // ampersands and angle brackets from breaking the attribute, and Open reverses it with
            // HtmlDecode.
            if (this.Description != "")
                sDescription = System.Security.SecurityElement.Escape(Description);
            string xmlInfo = "<ATMLZ " +
                "Name=\"" +
                Name + "\" " +
                "Version=\"" +
                Version + "\" " +
                "Timestamp=\"" +
                sTimestamp + "\" " +
                "GUID=\"" +
                sGuid + "\" " +
                "Class=\"" +
                ((int)ClassType).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                "\" " +
                "LibraryCategory=\"" +
                LibraryCategories[0] +
                "\" " +
                "Description=\"" + sDescription + "\" " +
                "/>";
            string[] contents = { xmlInfo };
            File.WriteAllLines(Path.Combine(WorkingFolder, "Info.xml"), contents);
        }

        /// <summary>
        /// Extracts each part to WorkingFolder\FilePath\Name, then reads Info.xml. Any exception
        /// stops the work and leaves isOpen false. Files already extracted then stay on disk,
        /// because Close deletes the folder only when isOpen is true.
        /// </summary>
        public void Open()
        {
            if (Name == "TwoVarIf")
            {
                count++;
                
            }
            if ( installedLocation != null )
            {
                try
                {
                    AspenPackage package = new AspenPackage();
                    package.Open(installedLocation, FileMode.Open);
                    foreach (BelneLia.CompositeDoc.IPart part in package.GetParts() )
                    {
                        // GetFullPath resolves ".." segments, so a part with FilePath "..\..\x"
                        // resolves outside WorkingFolder and is skipped by the check below instead
                        // of being written.
                        string partFolder = Path.GetFullPath(Path.Combine(WorkingFolder, part.FilePath));
                        string partFile = Path.GetFullPath(Path.Combine(partFolder, part.Name));
                        if (!IsWithinWorkingFolder(partFolder) || !IsWithinWorkingFolder(partFile))
                            continue;
                        if(!Directory.Exists(partFolder))
                            Directory.CreateDirectory(partFolder);
                        part.SaveToFile(partFile);
                        // Clears attributes such as read-only that the part may carry; otherwise
                        // Close's recursive Directory.Delete would fail on those files.
                        File.SetAttributes(partFile, FileAttributes.Normal);
                    }

                package.Close();

                string infoPath = Path.Combine(WorkingFolder, "Info.xml");
                 if (File.Exists(infoPath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(infoPath);
                    XmlNode node = doc.SelectSingleNode("/ATMLZ");
                    // Timestamp and GUID are required: if either is missing, the null attribute
                    // throws, the catch swallows it, and isOpen stays false.
                    sTimestamp = node.Attributes["Timestamp"].Value;
                    sGuid = node.Attributes["GUID"].Value;
                    if (node.Attributes["Class"] != null)
                    {
                        string stype = node.Attributes["Class"].Value;
                        int itype = 0;
                        if (int.TryParse(stype, out itype))
                        {
                            // Only the three known entry types are accepted; any other number
                            // leaves the ClassType the constructor set.
                            switch ((ACMExEntryType)itype)
                            {
                                case ACMExEntryType.NEWACMBLOCK:
                                case ACMExEntryType.NEWACMREACTION:
                                case ACMExEntryType.NEWACMSTRUCTURE:
                                    this.ClassType = (ACMExEntryType)itype;
                                    break;
                            }
                        }
                    }
                    // An empty or missing category leaves sLibraryCategory null, so
                    // LibraryCategories falls back to its ClassType default.
                    if (node.Attributes["LibraryCategory"] != null && node.Attributes["LibraryCategory"].Value != "")
                    {
                        sLibraryCategory = new string[1];
                        sLibraryCategory[0] = node.Attributes["LibraryCategory"].Value;
                    }
                    if (node.Attributes["Description"] != null && node.Attributes["Description"].Value != "")
                    {
                        Description = System.Net.WebUtility.HtmlDecode(node.Attributes["Description"].Value);
                    }
                    
                }
                    isOpen = true;
                }
                catch
                {

                }
            }
            else
            {
                // With no package there is nothing to extract, so Info.xml is built from the
                // constructor's values. isOpen stays false, so Close will not delete this folder.
                UpdateInfo();
            }

        }
        /// <summary>
        /// Both paths are normalized, stripped of trailing separators and given exactly one, so
        /// that root C:\w\abc does not match the sibling C:\w\abcd. The comparison ignores case,
        /// and WorkingFolder itself counts as inside.
        /// </summary>
        private bool IsWithinWorkingFolder(string path)
        {
            char[] separators = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string root = Path.GetFullPath(WorkingFolder).TrimEnd(separators) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path).TrimEnd(separators) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Deletes the whole working folder recursively and swallows any error. isOpen is cleared
        /// even if the delete fails, so a later call, including the finalizer's, does nothing.
        /// </summary>
        public void Close()
        {
            if (isOpen)
            {
                if (Name == "TwoVarIf")
                {
                    count--;
                    
                }
                try
                {
                    Directory.Delete(WorkingFolder, true);
                }
                catch { }
                isOpen = false;
            }
        }
    }
}
