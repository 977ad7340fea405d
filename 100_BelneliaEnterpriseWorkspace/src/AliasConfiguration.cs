/*
 * Loads workspace aliases and per-connection-type defaults from an application alias file and a
 * machine alias file into in-memory tables when the object is constructed, answers lookups against
 * those tables, and writes changed defaults back to disk. The constructors decide which files are
 * read and then call LoadConfigFile. LoadConfigFile streams each file with an XmlTextReader and
 * passes each alias element to AddAliasDefinition and each defaults element to LoadDefaults.
 * Lookups such as GetDefaultWorkspace read the defaults dictionary, whose "default" entry names a
 * connection type and whose type entries name aliases. The setters change that dictionary and then
 * call UpdateDefaultsInConfigFile, which rewrites the defaults element of the last file loaded.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Xml;
using System.IO;
using log4net;
using log4net.Config;

using Belnelia.Enterprise;
using System.Configuration;

namespace Belnelia.Enterprise.Workspace
{
    public class AliasConfiguration : ConfigurationBase, IAliasConfiguration
    {
        /// <summary>
        /// Path of the most recently loaded alias file. When both files exist it ends up as the
        /// machine file, and this is the only file UpdateDefaultsInConfigFile rewrites. It stays
        /// empty when no file was found.
        /// </summary>
        private string configFileName = String.Empty;
        /// <summary>
        /// Maps each alias name to its AliasDefinition. AddAliasDefinition fills it, and AliasList
        /// hands it out as it is.
        /// </summary>
        private Hashtable aliasDefinition = new Hashtable();
        /// <summary>
        /// Holds two kinds of entry: "XmlFiles", "Database" and "WebService" map to an alias name,
        /// while "default" maps to a WorkspaceConnectionType name. Example:
        /// {"default":"Database","Database":"Main"} makes alias Main the overall default.
        /// </summary>
        private Dictionary<string, string> defaults = new Dictionary<string, string>();
        /// <summary>
        /// Source for LookupWorkspaceDefinition, which AliasDefinition calls to resolve an alias's
        /// connection type and workspace.
        /// </summary>
        private WorkspaceConfiguration workspaceList = new WorkspaceConfiguration();
        /// <summary>
        /// Fixed by the constructor and read only by LoadConfigFile.
        /// </summary>
        private ConfigurationType configType;
        /// <summary>
        /// Set at the end of LoadConfigFile when the loaded defaults resolve, and set again after
        /// every successful write in UpdateDefaultsInConfigFile.
        /// </summary>
        private bool defaultsInitialized = false;
        /// <summary>
        /// Keeps the enum's default value unless a "default" element parses or one of the setters
        /// assigns it.
        /// </summary>
        private WorkspaceConnectionType defaultWorkspaceConnectionMode;
        private static log4net.ILog logger = log4net.LogManager.GetLogger(typeof(AliasConfiguration));


        #region Constructors

        /// <summary>
        /// Constructor of AliasConfiguration.
        /// Constructs an AliasConfiguration from the application configuration file and the machine configuration file.
        /// </summary>
        public AliasConfiguration()
        {
            // Both files are read, the application file first.
            configType = ConfigurationType.Both;
            LoadConfigFile();
        }

        /// <summary>
        /// Constructor of AliasConfiguration.
        /// Constructs an AliasConfiguration based on the configType passed in.
        /// </summary>
        /// <param name="ConfigType"></param>
        public AliasConfiguration(ConfigurationType ConfigType)
        {
            // Only ApplicationOnly, MachineOnly and Both are tested in LoadConfigFile, so any
            // other value loads no file and leaves both tables empty.
            configType = ConfigType;
            LoadConfigFile();
        }


        #endregion Constructors

        #region Helpers

        private static log4net.ILog DiagnosticLog
        {
            get
            {
                return logger;
            }
        }

        #region File Processing/Defaults Methods

        // Loads the current alias configuration.
        //   The application configuration file is '<WorkspaceConfigurationLocation><ApplicationName>.alias.config'.
        //   The machine configuration file 'machine.alias.config' is searched for in the configured location,
        //   '{ApplicationDirectory}\..\Enterprise\' and '%CommonApplicationData%\BelneLia\Enterprise\CDM\{MajorRelease}.0\'.
        //
        // Loading both application and machine configurations happens by default.
        protected void LoadConfigFile()
        {
            // Becomes true when an alias lacks a name or workspaceName. Once true it stops every
            // later read loop, including the machine file's loop.
            bool error = false;
            string aliasName;
            string defaultConnectType;

            if (configType == ConfigurationType.ApplicationOnly || configType == ConfigurationType.Both)
            {
                // The same WorkspaceConfigurationLocation setting is also the first directory
                // DirectorySearchList checks for the machine file.
                string configDir = ConfigurationManager.AppSettings.Get("WorkspaceConfigurationLocation");
                string appName = ConfigurationManager.AppSettings.Get("WorkspaceApplicationName");

                if (configDir == null)
                {
                    // With no setting, the file name stays relative and is resolved against the
                    // current directory.
                    configDir = "";
                }
                else if (configDir.Length > 0 && !configDir.EndsWith("\\"))
                {
                    // Example: "C:\cfg" becomes "C:\cfg\", so appending the name "Tool" gives
                    // "C:\cfg\Tool.alias.config".
                    configDir = configDir + "\\";
                }

                if (appName == null)
                {
                    // Without a WorkspaceApplicationName setting, the app domain's friendly name
                    // becomes the file's base name.
                    appName = AppDomain.CurrentDomain.FriendlyName;
                }

                // This local hides the field of the same name. The field is assigned only once the
                // file is known to exist.
                string configFileName = configDir + appName;

                configFileName = configFileName + ".alias.config";

                if (File.Exists(configFileName))
                {
                    this.configFileName = configFileName;
                    XmlTextReader reader = new XmlTextReader(configFileName);
                    // A null resolver stops the reader from fetching external DTDs or entities
                    // that the file references.
                    reader.XmlResolver = null;

                    try
                    {
                        //Load AliasDefinitions first
                        while (reader.Read() && !error)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                string localName = reader.LocalName;
                                if (localName == "alias")
                                {
                                    // Aliases read here are tagged ApplicationOnly, so each
                                    // AliasDefinition records which file it came from.
                                    error = AddAliasDefinition(ConfigurationType.ApplicationOnly, reader);
                                }
                                else if (localName == "defaults")
                                {
                                    error = LoadDefaults(reader);
                                }
                                //Break out of this loop when we hit the end of the aliasDefinitions node.
                                if (reader.LocalName == "aliasDefinitions"
                                    && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The reader is closed here, so the defaults loop below reads nothing more
                        // from it. Defaults in the application file are read by the loop above.
                        reader.Close();
                    }
                    //Load the defaults
                    try
                    {
                        while (reader.Read() && !error)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                switch (reader.LocalName)
                                {
                                    case "defaults":
                                        error = LoadDefaults(reader);
                                        break;
                                    case "alias":
                                        error = AddAliasDefinition(ConfigurationType.ApplicationOnly, reader);
                                        break;
                                }

                                //Break out of this loop when we hit the end of the aliasDefinitions node.
                                if (reader.LocalName == "aliasDefinitions"
                                    && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    break;
                                }
                            }

                        }
                    }
                    finally
                    {
                        reader.Close();
                    }
                }
                else if (DiagnosticLog.IsDebugEnabled)
                {
                    // A missing application file is not treated as an error; it is only logged,
                    // and only when debug logging is on.
                    StringBuilder message = new StringBuilder("Application Alias Config File '");
                    message.Append(configFileName);
                    message.Append("' Not Found.");
                    DiagnosticLog.Debug(message.ToString());
                }
            }
            // The machine file is read after the application file, into the same tables. A default
            // key present in both files takes the machine file's value.
            if (configType == ConfigurationType.MachineOnly || configType == ConfigurationType.Both)
            {
                string configFileBaseName = "machine.alias.config";
                // Returns the first directory in DirectorySearchList that holds the file, or null.
                // On null, no machine file is read and nothing is logged.
                string configFileDir = this.FindConfigurationFile(configFileBaseName);
                if (configFileDir != null)
                {

                    string configFileName = Path.Combine(configFileDir, configFileBaseName);

                    if (File.Exists(configFileName))
                    {
                        this.configFileName = configFileName;
                        XmlTextReader reader = new XmlTextReader(configFileName);
                        reader.XmlResolver = null;

                        try
                        {
                            while (reader.Read() && !error)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    switch (reader.LocalName)
                                    {
                                        case "defaults":
                                            error = LoadDefaults(reader);
                                            break;
                                        case "alias":
                                            // Machine aliases are tagged MachineOnly. They go into
                                            // the same table as the application aliases, so a name
                                            // used in both files collides in AddAliasDefinition.
                                            error = AddAliasDefinition(ConfigurationType.MachineOnly, reader);
                                            break;
                                    }
                                }
                                //Break out of this loop when we hit the end of the aliasDefinitions node.
                                if (reader.LocalName == "aliasDefinitions"
                                    && reader.NodeType == XmlNodeType.EndElement)
                                {
                                    break;
                                }
                            }
                        }
                        finally
                        {
                            reader.Close();
                        }
                    }
                    else if (DiagnosticLog.IsDebugEnabled)
                    {
                        StringBuilder message = new StringBuilder("Machine Alias Config File '");
                        message.Append(configFileName);
                        message.Append("' Not Found.");
                        DiagnosticLog.Debug(message.ToString());
                    }
                }

            }
            //Configuration Initialized?
            //By Default if there is an entry as prompt, this is defined.
            defaults.TryGetValue("default", out defaultConnectType);

            if (!string.IsNullOrEmpty(defaultConnectType))
            {
                defaults.TryGetValue(defaultConnectType, out aliasName);

                AliasDefinition alias = null;
                if (!string.IsNullOrEmpty(aliasName) && aliasDefinition != null)
                {
                    alias = (AliasDefinition)aliasDefinition[aliasName];
                }

                // Example: default "Database" with Database "Main" counts as initialized only if
                // alias Main was loaded. Default "Prompt", in any letter case, counts without an
                // alias. "Undefined", or a type whose alias was not loaded, leaves the flag false.
                if (defaultConnectType.ToLower() == "prompt" || alias != null)
                {
                    defaultsInitialized = true;
                }
            }

        }

        /// <summary>
        /// Starts with the reader on the start tag of a defaults element that has content, consumes
        /// its children, and stops on its end tag. Returns false on every path.
        /// </summary>
        private bool LoadDefaults(XmlTextReader reader)
        {
            // Depth of the defaults start tag. The first end tag at this depth or shallower closes
            // the element and ends the scan.
            int depth = reader.Depth;
            bool retVal = false;
            string connectTypeValue;

            while (reader.Read())
            {

                // Children's end tags sit one level deeper, so they pass this check and do not end
                // the scan early.
                if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= depth)
                {
                    break;
                }

                // Self-closing elements such as <Database/> are skipped, so any value set earlier
                // stays in place.
                if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
                {
                    if (reader.LocalName == "XmlFiles")
                    {
                        // ReadString returns the element's text and moves onto its end tag. A
                        // later element with the same name overwrites the value, and a later
                        // machine file overwrites the application file's value.
                        this.defaults["XmlFiles"] = reader.ReadString();
                    }
                    else if (reader.LocalName == "Database")
                    {
                        this.defaults["Database"] = reader.ReadString();
                    }
                    else if (reader.LocalName == "WebService")
                    {
                        this.defaults["WebService"] = reader.ReadString();
                    }
                    else if (reader.LocalName == "default")
                    {
                        connectTypeValue = reader.ReadString();
                        try
                        {
                            if (!string.IsNullOrEmpty(connectTypeValue))
                            {
                                // Enum.Parse is case-sensitive here, so "database" throws. The
                                // empty catch then leaves both the mode and the "default" entry at
                                // their previous values.
                                this.defaultWorkspaceConnectionMode = (WorkspaceConnectionType)Enum.Parse(typeof(WorkspaceConnectionType), connectTypeValue);
                                // The raw text is stored only after it parses, so every value
                                // under "default" is a valid enum name.
                                this.defaults["default"] = connectTypeValue;
                            }
                            else
                            {
                                // An element that is present but has no text records Undefined
                                // explicitly.
                                this.defaultWorkspaceConnectionMode = WorkspaceConnectionType.Undefined;
                                this.defaults["default"] = WorkspaceConnectionType.Undefined.ToString();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reads the children of one alias element up to its end tag. When name or workspaceName is
        /// missing or empty it adds nothing and returns true. machineName defaults to "" and
        /// internal defaults to false.
        /// </summary>
        private bool AddAliasDefinition(ConfigurationType ConfigType, XmlTextReader reader)
        {
            bool errorOccured = false;
            string aliasName = "";
            string machineName = "";
            string workspaceName = "";
            bool isInternal = false;
            while (reader.Read() && !errorOccured)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.LocalName)
                    {
                        case "name":
                            aliasName = reader.ReadString();
                            break;
                        case "machineName":
                            machineName = reader.ReadString();
                            break;
                        case "workspaceName":
                            workspaceName = reader.ReadString();
                            break;
                        case "internal" :
                            // Steps from the start tag onto its text node. ReadContentAsBoolean
                            // accepts XML Schema booleans such as "true", "false", "1" and "0",
                            // and throws on any other text.
                            reader.Read();
                            isInternal = reader.ReadContentAsBoolean();
                            break;
                    }
                }
                // After ReadString the reader sits on a child's end tag, such as </name>, so only
                // the alias's own end tag matches here.
                if (reader.LocalName == "alias"
                    && reader.NodeType == XmlNodeType.EndElement)
                {
                    // Example: an alias with name "Main" and workspaceName "Prod" is added. If
                    // workspaceName is empty, error is reported and the alias is dropped.
                    if (aliasName.Length > 0 && workspaceName.Length > 0)
                    {
                        AliasDefinition aDef = new AliasDefinition(this);
                        aDef.Name = aliasName;
                        aDef.MachineName = machineName;
                        aDef.WorkspaceName = workspaceName;
                        aDef.Type = ConfigType;
                        aDef.IsForInternalUse = isInternal;
                        // Hashtable.Add throws ArgumentException when the name is already present,
                        // for example the same alias name in the application and machine files.
                        aliasDefinition.Add(aliasName, aDef);
                    }
                    else
                    {
                        errorOccured = true;
                    }
                    // Stops on the alias's end tag, so the caller's loop continues with the next
                    // sibling element.
                    break;
                }
            }



            return errorOccured;
        }

        /// <summary>
        /// Rewrites the defaults element of the file named by configFileName from the in-memory
        /// dictionary, creating that element if it is missing. Logs and throws
        /// InvalidOperationException when no file was loaded or the file no longer exists.
        /// </summary>
        private void UpdateDefaultsInConfigFile()
        {

            if (string.IsNullOrEmpty(this.configFileName))
            {
                InvalidOperationException ex = new InvalidOperationException("Configuration File name is blank");
                throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Error, "AliasConfiguration", "UpdateDefaultsInConfigFile", ex);
            }

            if (!File.Exists(this.configFileName))
            {
                InvalidOperationException ex = new InvalidOperationException(string.Format("Configuration File '{0}' does not exist.", this.configFileName));
                throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Error, "AliasConfiguration", "UpdateDefaultsInConfigFile", ex);
            }

            XmlDocument doc = new XmlDocument();
            // As with the reader, a null resolver keeps the load from fetching external resources.
            doc.XmlResolver = null;
            doc.Load(this.configFileName);
            
            string xPathToDefaultsNode = @"//aliasDefinitions/defaults";

            // Only the first defaults element under aliasDefinitions is updated.
            XmlNode defaultsNode = doc.SelectSingleNode(xPathToDefaultsNode);
            if (defaultsNode == null)
            {
                // The new element has empty XmlFiles, Database, WebService and default children
                // and is placed first inside aliasDefinitions.
                defaultsNode = this.CreateDefaultsNode(doc);

                XmlNode aliasDefinitionsNode = doc.SelectSingleNode(@"//aliasDefinitions");
                System.Xml.XmlNode firstChild = aliasDefinitionsNode.FirstChild;
                if (firstChild == null)
                {
                    aliasDefinitionsNode.AppendChild(defaultsNode);
                }
                else
                {
                    aliasDefinitionsNode.InsertBefore(defaultsNode, firstChild);
                }
            }


            // Only children already in the file are written. A child whose name is a dictionary
            // key takes that value, any other child is emptied, and dictionary keys with no
            // matching child are not added. Example: a defaults element without <WebService> still
            // lacks it after WebService is set.
            foreach (XmlNode child in defaultsNode.ChildNodes)
            {
                if (this.defaults.ContainsKey(child.Name))
                {
                    child.InnerText = this.defaults[child.Name];
                }
                else
                {
                    child.InnerText = "";
                }
            }
                

            // Resets attributes such as read-only so that the writer below can overwrite the file.
            File.SetAttributes(this.configFileName, FileAttributes.Normal);

            // A null encoding makes the writer use UTF-8. The whole file is replaced with the
            // document's content, including any XML declaration node.
            XmlTextWriter writer = new XmlTextWriter(this.configFileName, null);
            //Formatting so that all properties show up nicely in the file.
            writer.Formatting = Formatting.Indented;
            doc.WriteContentTo(writer);
            writer.Flush();
            writer.Close();

            // Reached only after a successful write, so a thrown exception leaves the flag
            // unchanged.
            this.defaultsInitialized = true;
        }

        /// <summary>
        /// Builds the element detached from the tree; the caller decides where to insert it.
        /// </summary>
        private XmlNode CreateDefaultsNode(XmlDocument doc)
        {
            XmlNode defaultsNode;

            defaultsNode = doc.CreateNode(XmlNodeType.Element, "defaults", "");

            // Element names are WorkspaceConnectionType names, the same strings
            // GetDefaultWorkspace(type) uses as dictionary keys.
            XmlNode newChild = doc.CreateNode(XmlNodeType.Element, WorkspaceConnectionType.XmlFiles.ToString(), "");
            defaultsNode.AppendChild(newChild);

            newChild = doc.CreateNode(XmlNodeType.Element, WorkspaceConnectionType.Database.ToString(), "");
            defaultsNode.AppendChild(newChild);

            newChild = doc.CreateNode(XmlNodeType.Element, WorkspaceConnectionType.WebService.ToString(), "");
            defaultsNode.AppendChild(newChild);

            newChild = doc.CreateNode(XmlNodeType.Element, "default", "");
            defaultsNode.AppendChild(newChild);
            return defaultsNode;
        }
        #endregion File Processing/Defaults Methods

        #endregion Helpers

        #region IAliasConfiguration Members

        /// <summary>
        /// Returns the Workspace Definition for a given workspace name
        /// </summary>
        /// <param name="name">The Workspace name</param>
        /// <returns>IWorkspaceDefinition object</returns>
        public IWorkspaceDefinition LookupWorkspaceDefinition(string name)
        {
            return workspaceList.LookupWorkspace(name);
        }

        /// <summary>
        /// Add a new alias into the configuration file (aliases that don't already exist)
        /// </summary>
        /// <param name="aliasName">Alias Name</param>
        /// <param name="aliasDef">IAliasDefinition</param>
        public void AddAlias(string aliasName, IAliasDefinition aliasDef)
        {

        }

        /// <summary>
        /// Looks up an alias definition by name
        /// </summary>
        /// <param name="aliasName">Alias Name</param>
        /// <returns>IAliasDefinition object</returns>
        public IAliasDefinition LookupAlias(string aliasName)
        {
            // The Hashtable indexer returns null for an unknown name and throws
            // ArgumentNullException for a null name.
            return (IAliasDefinition)aliasDefinition[aliasName];
        }
        /// <summary>
        /// Deletes an existing alias from the configuration file
        /// </summary>
        /// <param name="aliasName">Name of the alias being deleted</param>
        public void DeleteAlias(string aliasName)
        {

        }

        /// <summary>
        /// Modifies an existing alias (alias name does not change)
        /// </summary>
        /// <param name="aliasName">Alias Name</param>
        /// <param name="aliasDef">IAliasDefinition</param>
        public void ModifyAlias(string aliasName, IAliasDefinition aliasDef)
        {

        }

        /// <summary>
        /// Returns a Hashtable of all known workspace aliases
        /// </summary>
        public IDictionary AliasList
        {
            get
            {
                // This is the live table, not a copy, so any change a caller makes affects later
                // lookups.
                return aliasDefinition;
            }
        }

        /// <summary>
        /// Returns the Alias Definition identified as the default workspace
        /// </summary>
        public IAliasDefinition GetDefaultWorkspace()
        {
            // This is defined as Prompt.
            if (defaultWorkspaceConnectionMode != WorkspaceConnectionType.Prompt)
            {
                // When the mode is not Prompt, the type named by "default" selects the entry. A
                // missing or Undefined type falls back to XmlFiles. Example: with no "default"
                // entry and XmlFiles set to "Local", alias Local is returned.
                string tempDefault = null;
                defaults.TryGetValue("default", out tempDefault);
                WorkspaceConnectionType connectType = WorkspaceConnectionType.XmlFiles;


                if (!string.IsNullOrEmpty(tempDefault))
                {
                    // Every value this class stores under "default" is an enum name, or text that
                    // Enum.Parse has already accepted, so this parse succeeds for those values.
                    connectType = (WorkspaceConnectionType)Enum.Parse(typeof(WorkspaceConnectionType), tempDefault);
                }

                if (connectType == WorkspaceConnectionType.Undefined)
                {
                    connectType = WorkspaceConnectionType.XmlFiles;
                }

                return GetDefaultWorkspace(connectType);
            }

            // In Prompt mode no alias is chosen and the caller gets null.
            return null;
        }

        /// <summary>
        /// Returns the default workspace alias pertaining to a specific connection type.
        /// </summary>
        /// <param name="connectionType">
        /// Workspace connection type to get the default workspace for.
        /// </param>
        /// <returns>IAliasDefinition</returns>
        public IAliasDefinition GetDefaultWorkspace(WorkspaceConnectionType connectionType)
        {
            IAliasDefinition alias = null;
            string defWkspcAlias = String.Empty;

            // A missing key or empty value leaves the result null. A named alias that was never
            // loaded also gives null through LookupAlias.
            defaults.TryGetValue(connectionType.ToString(), out defWkspcAlias);
            if (!string.IsNullOrEmpty(defWkspcAlias))
            {
                alias = this.LookupAlias(defWkspcAlias);
            }

            return alias;
        }

        /// <summary>
        /// Returns a list of aliases of a specific workspace connection type.
        /// </summary>
        public IAliasDefinition[] GetWorkspaceAliasList(WorkspaceConnectionType connectionType)
        {
            List<IAliasDefinition> aliases = new List<IAliasDefinition>();
            // Each alias's ConnectionType is resolved through the workspace configuration, so
            // aliases with no matching workspace count as Undefined. The order follows Hashtable
            // enumeration, which is not defined.
            foreach (IAliasDefinition alias in aliasDefinition.Values)
            {
                if (alias.ConnectionType == connectionType)
                {
                    aliases.Add(alias);
                }
            }
            return aliases.ToArray();
        }

        /// <summary>
        /// Updates the Config File's DefaultWorkspaceName alias name.
        /// Writes to File Immediately
        /// </summary>
        /// <param name="connectionType">The connection type to set as the default workspace type.</param>
        public void SetDefaultWorkspaceConnectionMode(WorkspaceConnectionType connectionType)
        {
            if (defaults.ContainsKey("default"))
            {
                // The value stored is the enum name, for example "Database".
                defaults["default"] = connectionType.ToString();
            }
            else
            {
                defaults.Add("default", connectionType.ToString());
            }

            // The dictionary and the field change before the write, so they keep the new value
            // even if UpdateDefaultsInConfigFile throws.
            this.defaultWorkspaceConnectionMode = connectionType;
            this.UpdateDefaultsInConfigFile();
        }

        public WorkspaceConnectionType DefaultWorkspaceConnectionMode
        {
            get { return defaultWorkspaceConnectionMode; }
        }

        public bool AreDefaultsInitialized
        {
            get { return defaultsInitialized; }
        }

        /// <summary>
        /// Assigns an alias to be the default for a given connect type.
        /// </summary>
        /// <param name="aliasDefinition"></param>
        /// <param name="setAsOverallDefault"></param>
        public void SetAliasAsDefaultForType(IAliasDefinition aliasDefinition, bool setAsOverallDefault)
        {
            //Check to make sure it is a specific Workspace Connection type Allowing user to set the Default Schema Alias
            WorkspaceConnectionType aliasConnectType = aliasDefinition.ConnectionType;
            // ConnectionType comes from the workspace lookup, so an alias whose workspace is not
            // found is Undefined and is rejected below.
            string aliasConnectTypeString = aliasConnectType.ToString();
            if (aliasConnectType == WorkspaceConnectionType.Undefined || aliasConnectType == WorkspaceConnectionType.Prompt)
            {
                ArgumentException argEx = new ArgumentException(string.Format("Alias Definition: '{0}' with WorkspaceConnectionType: '{1}' can not be used to set the Default Alias for Type.", aliasDefinition.Name, aliasDefinition.ConnectionType)); 
                throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Error, "AliasConfiguration", "SetAliasAdDefaultForType", argEx);
            }

            //Update Dictionary of Defaults
            if (defaults.ContainsKey(aliasConnectTypeString))
            {
                // Example: alias Main on a Database workspace sets "Database" to "Main". With
                // setAsOverallDefault, "default" also becomes "Database".
                defaults[aliasConnectTypeString] = aliasDefinition.Name;
            }
            else
            {
                defaults.Add(aliasConnectTypeString, aliasDefinition.Name);
            }
            
            //Set it as default.
            if (setAsOverallDefault)
            {
                if (defaults.ContainsKey("default"))
                {
                    // Stores the type name rather than the alias name, so "default" stays a
                    // connection type as the readers expect.
                    defaults["default"] = aliasConnectTypeString.ToString();
                }
                else
                {
                    defaults.Add("default", aliasConnectTypeString.ToString());
                }

            }
            //Writes to File
            this.UpdateDefaultsInConfigFile();
        }
        #endregion
    }
}
