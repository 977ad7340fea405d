/*
 * Keeps an in-memory map of application access definitions, one per XML file in the framework's
 * ApplicationAccess data directory, and keeps the map and the files in step in both directions.
 * Start loads every XML file into the map, keyed by its lower-cased name without extension, and
 * then starts a directory watcher whose events add, replace, rename or drop entries. The public
 * edit methods change the map and rewrite, create or delete the matching file, stopping the
 * watcher around each write. Every read and write of the map is serialized on one lock object.
 * Most changes end by raising ConfigurationChange asynchronously with the application's subscribe
 * and inbound request topics. Admin configuration trees are built from the stored definitions and
 * parsed back into them.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.Utilities;

using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;

using Belnelia.Enterprise.Integration.Framework.Communication;

using Belnelia.Enterprise.Integration.Framework.Exceptions;

#endregion

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// Construct first, then call Start. The constructor only prepares the directory, the map and
    /// the watcher, and nothing is loaded or watched until Start runs. Stop only halts the watcher
    /// and leaves the map as it was.
    /// </summary>
    internal class AppAccessConfigManager
    {
        #region Member Variables

        /// <summary>
        /// Directory holding one XML definition per application; the constructor creates it when it
        /// is missing.
        /// </summary>
        private DirectoryInfo _configDir;
        /// <summary>
        /// Reports *.xml name and write changes to watcher_AdapterChanged. The write helpers stop
        /// and restart it around every file operation.
        /// </summary>
        private AdapterFileWatcher watcher;
        
        /// <summary>
        /// Guards _fileList. Monitor locks are re-entrant, so locked methods can call
        /// GetportsForUser, which takes this same lock again, without deadlocking.
        /// </summary>
        private readonly Object _fileListLock = new Object();
        /// <summary>
        /// Maps a file name without extension, lower-cased, to its parsed definition; for example,
        /// Orders.xml is stored as 'orders'. The comparer ignores case, so lookups with 'Orders' or
        /// 'ORDERS' reach the same entry.
        /// </summary>
        private Dictionary<string, ApplicationType> _fileList;
        private Belnelia.Enterprise.Integration.Framework.Utilities.ILog _logger;

        #endregion

        #region Construction

        /// <summary>
        /// The path is the framework data directory with \ApplicationAccess appended. Any failure
        /// is logged and rethrown as ProcessingException, with the original as inner exception.
        /// </summary>
        public AppAccessConfigManager()
        {
            try
            {
                _logger = Belnelia.Enterprise.Integration.Framework.Utilities.LocalLogging.GetLogger("IntegrationFramework");

                _configDir = new DirectoryInfo(StringUtilities.GetDefaultFrameworkAppDataDirectory() + @"\ApplicationAccess");
                if (!_configDir.Exists)
                {
                    // make the directory.
                    _configDir.Create();
                    if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                    {
                        _logger.Log(GetLogKey() + "Configuration directory did not exist, created one.",
                            Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                    }
                }
                // Case-insensitive keys let callers pass names in any casing. Keys built from file
                // names and keys taken from ApplicationInformation names therefore match each
                // other.
                _fileList = new Dictionary<string, ApplicationType>(StringComparer.InvariantCultureIgnoreCase);

                if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                {
                    _logger.Log(GetLogKey() + "Created data serializer.",
                        Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                }

                if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                {
                    _logger.Log(GetLogKey() + "Creating configuration directory watcher...", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                }
                // Only files matching *.xml are watched, and only name and last-write changes are
                // reported; the watcher is not started here.
                watcher =
                    new AdapterFileWatcher(_configDir.FullName, "*.xml", NotifyFilters.FileName | NotifyFilters.LastWrite);
                if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                {
                    _logger.Log(GetLogKey() + "Registering events for status updates...", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                }
                // The handler is attached before Start, so it is in place for every event the
                // watcher raises once started.
                watcher.AdapterChanged += new EventHandler<AdapterChangedEventArgs>(watcher_AdapterChanged);
                
            }catch(Exception ex)
            {
                _logger.Log(GetLogKey() + "Problem initializing configuration manager.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Error);

                throw new ProcessingException(GetLogKey() + "Problem initializing configuration manager.", ex);
            }
        }

        /// <summary>
        /// Rebuilds the map from the files on disk, so calling it again discards entries held only
        /// in memory before reloading. The watcher starts only after the initial load, so its
        /// events apply to a map that already holds the existing files.
        /// </summary>
        public void Start()
        {
            if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
            {
                _logger.Log(GetLogKey() + "Starting the configuration manager...", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
            }

            _fileList.Clear();

            foreach (FileInfo fi in _configDir.GetFiles())
            {
                try
                {
                    // GetFiles returns every file, so the extension is checked again here. The
                    // comparison ignores case, so .XML files load too.
                    if (!string.IsNullOrEmpty(fi.Extension) && string.Compare(fi.Extension, ".xml", true) == 0)
                    {
                        // Clearing read-only lets later rewrites, which open the file for writing,
                        // succeed despite the attribute.
                        if (fi.IsReadOnly)
                        {
                            File.SetAttributes(fi.FullName, FileAttributes.Normal);
                        }

                        ApplicationType appType = ReadConfiguration(fi);

                        // If the key is already present, Add throws; the catch below logs that
                        // file and skips it.
                        _fileList.Add(GetPoliticallyCorrectFileName(fi.Name, true), appType);
                    }

                }catch(Exception ex)
                {
                    // A bad file is logged and left out of the map. Loading continues with the
                    // remaining files, and the watcher still starts.
                    _logger.Log(GetLogKey() + "Error in reading a configuration file (" + fi.Name + "). File will not be accessible.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Error, ex);
                    continue;
                }
            }

            //If everything worked fine, then start the watcher.            
            watcher.Start();

            if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
            {
                _logger.Log(GetLogKey() + "Completed Start Operation.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
            }
        }

        /// <summary>
        /// Only stops the watcher; the map keeps its contents, and the query methods keep answering
        /// from the last loaded state.
        /// </summary>
        public void Stop()
        {
            if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
            {
                _logger.Log(GetLogKey() + "Stopping the Configuration Manager...", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
            }
            watcher.Stop();

            if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
            {
                _logger.Log(GetLogKey() + "Completed Stop Operation.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
            }
        }
        #endregion

        #region Methods

        #region Change Configuration

        /// <summary>
        /// Removes one named port, rewrites the application's file and announces the new topic
        /// lists. Throws ConfigurationException when the application or the port is unknown, before
        /// anything is changed.
        /// </summary>
        public void RemovePort(BasePortInfo baseInfo)
        {
            lock (_fileListLock)
            {
                ApplicationType foundApplication;
                int portIndex = -1;
                // The map lookup ignores case through its comparer, so ApplicationName may arrive
                // in any casing.
                if (_fileList.TryGetValue(baseInfo.ApplicationName.ToLower(), out foundApplication))
                {
                    for (int i = 0; i < foundApplication.Ports.Length; i++)
                    {
                        // Port names, by contrast, are compared with case, so 'Out' and 'out' are
                        // different ports; the first exact match wins.
                        if (foundApplication.Ports[i].Name == baseInfo.PortName)
                        {
                            portIndex = i;
                            break;
                        }
                    }

                }
                else
                {
                    throw new ConfigurationException("Application not found.");
                }

                if (portIndex == -1)
                {
                    throw new ConfigurationException("Port not found.");
                }

                foundApplication.Ports =
                    ArrayManipulation<ApplicationPortDefinition>.RemoveElement(foundApplication.Ports, portIndex);

                try
                {
                    // The file is found by the application's Name plus .xml and must already
                    // exist. A missing file surfaces as ConfigurationException from the write
                    // helper.
                    UpdateFileForAdapter(foundApplication);
                }
                catch (Exception ex)
                {

                    throw ex;
                }

                // Topic lists are recomputed from the updated entry, so listeners see the state
                // after the removal.
                KeyValuePair<Topic[], Topic[]> ports = GetportsForUser(foundApplication.Name);
	            // BeginInvoke queues the handlers to run asynchronously, so this method does not
	            // wait for listeners. The same name goes in as new and old name, and the flag is
	            // false; RemoveApplication is the only caller that passes true.
	            if (ConfigurationChange != null)
	            ConfigurationChange.BeginInvoke(
                    foundApplication.Name,
                    foundApplication.Name,
                    false,
                    ports.Key,
                    ports.Value,
	                null,
	                null);
            }
        }


        /// <summary>
        /// Converts the information, writes a new file and only then adds the map entry, so a
        /// failed write leaves the map untouched. Throws InvalidOperationException when the name,
        /// compared without case, is already present. Raises no ConfigurationChange itself.
        /// </summary>
        public void AddApplication(ApplicationInformation appInfo)
        {
            lock (_fileListLock)
            {
                ApplicationType t = PopulateApplicationType(appInfo);
                if (!_fileList.ContainsKey(appInfo.ApplicationName))
                {
                    // Any watcher event for this file waits on the lock held here. By the time it
                    // runs, the key is present, so CreateApplication skips the file instead of
                    // loading it twice.
                    CreateFileForAdapter(t);
                    // The key is the Name as given, not lower-cased; the ignore-case comparer
                    // still matches it against keys built from file names.
                    _fileList.Add(t.Name, t);
                }
                else
                {
                    throw new InvalidOperationException(string.Format("Application '{0}' already defined.",
                        appInfo.ApplicationName));
                }
            }
        }

        /// <summary>
        /// Rewrites the file of an existing application from appInfo. The map entry is replaced
        /// after the write, and subscribers are notified.
        /// </summary>
        public void ReplaceApplication(ApplicationInformation appInfo)
        {
            lock (_fileListLock)
            {
                // The whole definition, ports included, is rebuilt from appInfo. Nothing from the
                // old entry is kept, so ports that appInfo does not list are dropped.
                ApplicationType t = PopulateApplicationType(appInfo);
                if (_fileList.ContainsKey(appInfo.ApplicationName))
                {
                    UpdateFileForAdapter(t);
                    _fileList[appInfo.ApplicationName] = t;
                    if (ConfigurationChange != null)
                    {
                        // Topics are read from the new entry, found by its Name compared with
                        // case.
                        var ports = GetportsForUser(t.Name);
                        ConfigurationChange.BeginInvoke(t.Name, t.Name, false, ports.Key, ports.Value, null, null);
                    }
                }
                else
                {
                    throw new InvalidOperationException(string.Format("Application '{0}' is not defined.",
                        appInfo.ApplicationName));
                }
            }
        }


        /// <summary>
        /// Does nothing for an unknown name. The file is deleted before the entry is removed, so a
        /// failed delete leaves both in place.
        /// </summary>
        public void DeleteApplication(string appName)
        {
            lock (_fileListLock)
            {
                if (_fileList.ContainsKey(appName))
                {
                    DeleteFileForAdapter(appName);
                    _fileList.Remove(appName);
                }
            }
        }
        /// <summary>
        /// Upserts a port: an existing port with exactly the same name is replaced as a whole,
        /// otherwise the new definition is appended. Throws ConfigurationException only when the
        /// application is missing.
        /// </summary>
        public void AddUpdatePort(PortInfo portInfo)
        {
            lock (_fileListLock)
            {
                ApplicationType foundApplication;
                int portIndex = -1;

                ApplicationPortDefinition updatedPort = new ApplicationPortDefinition();
                updatedPort.Name = portInfo.PortName;
                updatedPort.ContentType = portInfo.Content;
                updatedPort.Description = portInfo.Description;
                updatedPort.RequestTimeout = portInfo.Timeout;
                updatedPort.SubscribeGuarantee = portInfo.Certified;
                // Topics are stored as one semicolon-joined string; for example, ["a.b", "c.d"]
                // becomes "a.b;c.d".
                updatedPort.Topic = BuildTopicString(portInfo.Topics);
                updatedPort.Type = portInfo.Type;

                if (_fileList.TryGetValue(portInfo.ApplicationName.ToLower(), out foundApplication))
                {
                    for (int i = 0; i < foundApplication.Ports.Length; i++)
                    {
                        if (foundApplication.Ports[i].Name == portInfo.PortName)
                        {
                            foundApplication.Ports[i] = updatedPort;
                            portIndex = i;
                            break;
                        }
                    }
                }
                else
                {
                    throw new ConfigurationException("Application not found.");
                }

                // Still -1 means no port had this exact name, so the update turns into an append.
                if (portIndex == -1)
                {
                    //The port was not found, so add it at the end.
                    foundApplication.Ports =
                        ArrayManipulation<ApplicationPortDefinition>.AddElement(foundApplication.Ports, updatedPort,
                        foundApplication.Ports.Length);
                }


                try
                {
                    UpdateFileForAdapter(foundApplication);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                KeyValuePair<Topic[], Topic[]> ports = GetportsForUser(foundApplication.Name);
                if (ConfigurationChange != null)
                    ConfigurationChange.BeginInvoke(foundApplication.Name, foundApplication.Name, false, ports.Key, ports.Value, null, null);
            }
        }
        /// <summary>
        /// Replaces only the topic string of one existing port and keeps its other settings. Unlike
        /// AddUpdatePort, a missing port is an error here.
        /// </summary>
        public void UpdateTopics(TopicsUpdated topics)
        {
            lock (_fileListLock)
            {
                ApplicationType foundApplication;
                int portIndex = -1;

                if (_fileList.TryGetValue(topics.ApplicationName.ToLower(), out foundApplication))
                {
                    for (int i = 0; i < foundApplication.Ports.Length; i++)
                    {
                        if (foundApplication.Ports[i].Name == topics.PortName)
                        {
                            foundApplication.Ports[i].Topic = BuildTopicString(topics.Topics);
                            portIndex = i;
                            break;
                        }
                    }
                }
                else
                {
                    throw new ConfigurationException("Application not found.");
                }

                if (portIndex == -1)
                {
                    throw new ConfigurationException("Port not found.");
                }

                try
                {
                    UpdateFileForAdapter(foundApplication);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                KeyValuePair<Topic[], Topic[]> ports = GetportsForUser(foundApplication.Name);
                if (ConfigurationChange != null)
                    ConfigurationChange.BeginInvoke(foundApplication.Name, foundApplication.Name, false, ports.Key, ports.Value, null, null);
            }
        }
        #endregion
       
        /// <summary>
        /// Returns the semicolon-joined topic string of a Publish port. The application is matched
        /// by Name with case. A port of the right name but another type is passed over, so it ends
        /// in the same error as a missing port.
        /// </summary>
        public string GetPublishPort(string msgname, string portname)
        {
            lock (_fileListLock)
            {
                foreach (ApplicationType appType in _fileList.Values)
                {
                    if (appType.Name == msgname)
                    {
                        foreach (ApplicationPortDefinition port in appType.Ports)
                        {
                            if (portname == port.Name)
                            {
                                if (port.Type == PortType.Publish)
                                {
                                    return port.Topic;
                                }
                            }
                        }
                        // Reached when the first application with this Name has no matching
                        // Publish port; later applications are not searched.
                        throw new ConfigurationException("Port name not found in application configuration.");
                    }
                }
                throw new ConfigurationException("Message name not found in application configuration.");
            }
        }

        /// <summary>
        /// Same search as GetPublishPort, but for Request ports. The result pairs the topic string
        /// with the port's timeout value.
        /// </summary>
        public KeyValuePair<string,int> GetRequestPort(string msgname, string portname)
        {
            lock (_fileListLock)
            {
                foreach (ApplicationType appType in _fileList.Values)
                {
                    if (appType.Name == msgname)
                    {
                        foreach (ApplicationPortDefinition port in appType.Ports)
                        {
                            if (portname == port.Name)
                            {
                                if (port.Type == PortType.Request)
                                {
                                    return new KeyValuePair<string, int>(port.Topic, port.RequestTimeout);
                                }
                            }
                        }
                        throw new ConfigurationException("Port name not found in application configuration.");
                    }
                }
                throw new ConfigurationException("Message name not found in application configuration.");
            }
        }

        /// <summary>
        /// Returns a fixed placeholder instead of throwing when no application has this Name,
        /// compared with case.
        /// </summary>
        public string GetSource(string msgName)
        {
            lock (_fileListLock)
            {
                foreach (ApplicationType appType in _fileList.Values)
                {
                    if (appType.Name == msgName)
                    {
                        return appType.Source;
                    }
                }
                return "UnknownSource";
            }
        }

        /// <summary>
        /// Raised through BeginInvoke by the edit methods and watcher handlers. It passes the new
        /// name, the previous name (null from CreateApplication and RemoveApplication), a flag set
        /// to true only by RemoveApplication, then the subscribe and inbound request topics.
        /// </summary>
        public event Configuration ConfigurationChange;

        #region Configuration

        /// <summary>
        /// Builds one admin tree per entry, in dictionary enumeration order; an empty map gives an
        /// empty array, not null.
        /// </summary>
        public Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation[] GetAllServiceConfigurations()
        {
            Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation[] retVal = null;

            lock (_fileListLock)
            {
                retVal = new Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation[_fileList.Count];
                int index = 0;
                foreach (ApplicationType appType in _fileList.Values)
                {
                    retVal[index] = BuildConfiguration(appType);
                    index++;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Looks up the entry by Name with case and builds its tree. The not-found log and
        /// exception happen after the lock is released.
        /// </summary>
        public Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation GetServiceConfiguration(string name)
        {
            lock (_fileListLock)
            {
                foreach (ApplicationType appType in _fileList.Values)
                {
                    if (appType.Name == name)
                    {
                        if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                        {
                            _logger.Log(GetLogKey() + "Found port name: " + name, Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                        }
                        return BuildConfiguration(appType);
                    }
                }

            }

            if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
            {
                _logger.Log(GetLogKey() + "Failed to find port name: " + name, Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
            }

            
            throw new ConfigurationException("port name was not found.");
        }

        /// <summary>
        /// Applies an edited admin tree. The tree is parsed into a new definition, which replaces
        /// the map entry, is announced, and is written to the file named by the entry's key.
        /// Unknown names are ignored silently.
        /// </summary>
        public void SetServiceConfiguration(string name, Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation svcInfo)
        {
            lock (_fileListLock)
            {
                foreach (KeyValuePair<string, ApplicationType> kvp in _fileList)
                {
                    if (kvp.Value.Name == name)
                    {
                        if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                        {
                            _logger.Log(GetLogKey() + "Found port name: " + name, Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                        }
                        ApplicationType c = ParseConfiguration(svcInfo);
                        // Editable is carried over from the stored entry, overriding any value
                        // ParseConfiguration derived from Lock or Unlock actions; AllowEdit keeps
                        // the parsed value.
                        c.Editable = _fileList[kvp.Key].Editable;

                        _fileList[kvp.Key] = c;

                        if (ConfigurationChange != null)
                        {
                            var ports = GetportsForUser(c.Name);
                            // The old-name argument is the name looked up, while the new name is
                            // the parsed one, so an edited Name field is announced as a change
                            // from name to c.Name.
                            ConfigurationChange.BeginInvoke(c.Name, name, false, ports.Key, ports.Value, null, null);
                        }
                        // The path uses the map key, the lower-cased file name, so the existing
                        // file is rewritten even when the parsed Name differs from it.
                        UpdateFileForAdapter(new FileInfo(StringUtilities.GetDefaultFrameworkAppDataDirectory() + @"\ApplicationAccess\" + kvp.Key + ".xml"), c);
                        _logger.Log(GetLogKey() + "Service '" + name + "' was successfully updated from an administrator.",
                                        Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Info);
                        // Returning at once also ends the foreach right after the dictionary was
                        // modified, so its enumerator is never advanced over the changed map.
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Maps a file name, with or without .xml and in any case, to the stored application's
        /// Name; returns null when no file matches.
        /// </summary>
        public string TranslateFileToMsgName(string file)
        {
            ApplicationType foundApp = null;
            bool found=false;
            lock (_fileListLock)
            {
                found = _fileList.TryGetValue(GetPoliticallyCorrectFileName(file,true), out foundApp);
            }
            if (found)
            {
                return foundApp.Name;
            }
            return null;
        }

        /// <summary>
        /// Unlike the other lookups, this one compares names ignoring case. Throws
        /// InvalidOperationException when nothing matches.
        /// </summary>
        public ApplicationInformation GetApplicationInformation(string applicationName)
        {
            lock (_fileListLock)
            {
                foreach (ApplicationType appType in _fileList.Values)
                {
                    if (string.Compare(appType.Name, applicationName, true) == 0)
                    {
                        return PopulateApplicationInfo(appType);
                    }
                }
            }
            throw new InvalidOperationException(string.Format("Application '{0}' not found.", applicationName));
        }

        /// <summary>
        /// Copies the transfer object into a stored definition. Port type strings are parsed
        /// ignoring case, so 'publish' becomes PortType.Publish. A string that names no member
        /// makes Enum.Parse throw ArgumentException; callers convert before touching the map, so it
        /// stays unchanged.
        /// </summary>
        private ApplicationType PopulateApplicationType(ApplicationInformation appInfo)
        {
            ApplicationType ret = new ApplicationType();
            ret.Name = appInfo.ApplicationName;
            ret.Description = appInfo.Description;
            ret.Source = appInfo.ApplicationSource;
            ret.Type = appInfo.ApplicationType;
            ret.Editable = appInfo.Editable;
            ret.AllowEdit = appInfo.AllowEdit;
            ret.Version = appInfo.Version;
            

            List<ApplicationPortDefinition> defs = new List<ApplicationPortDefinition>();

            foreach (var v in appInfo.PortList)
            {
                ApplicationPortDefinition port = new ApplicationPortDefinition();
                port.Name = v.PortName;
                port.Description = v.Description;
                port.Type = (PortType) Enum.Parse(typeof (PortType), v.Type, true);
                port.ContentType = v.Content;
                port.RequestTimeout = v.Timeout;
                port.SubscribeGuarantee = v.Certified;
                port.Topic = BuildTopicString(v.Topics);

                defs.Add(port);

            }

            ret.Ports = defs.ToArray();

            return ret;
        }

        /// <summary>
        /// Inverse of PopulateApplicationType: enum types become their names, and topic strings are
        /// split back into lists without empty pieces.
        /// </summary>
        private ApplicationInformation PopulateApplicationInfo(ApplicationType appType)
        {
            ApplicationInformation ret = new ApplicationInformation();
            ret.ApplicationName = appType.Name;
            ret.ApplicationSource = appType.Source;
            ret.Description = appType.Description;
            ret.ApplicationType = appType.Type;
            ret.Editable = appType.Editable;
            ret.AllowEdit = appType.AllowEdit;
            ret.Version = appType.Version;

            foreach (ApplicationPortDefinition port in appType.Ports)
            {
                ret.AddPort(port.Name, port.Description, port.Type.ToString(), port.ContentType,
                    port.SubscribeGuarantee, port.RequestTimeout, GetTopicList(port.Topic));

            }

            return ret;
        }

        /// <summary>
        /// Returns new transfer objects, so callers can change them without touching the stored
        /// entries.
        /// </summary>
        public List<ApplicationInformation> GetConfiguredApplications()
        {
            List<ApplicationInformation> appsd = new List<ApplicationInformation>();
            ApplicationInformation info;
            lock (_fileListLock)
            {
                foreach (ApplicationType appType in _fileList.Values)
                {
                    info = PopulateApplicationInfo(appType);
                    appsd.Add(info);
                }
            }
            return appsd;
        }

        /// <summary>
        /// Flat description of all applications and their ports; port topics stay in their
        /// semicolon-joined form here.
        /// </summary>
        public ApplicationDescriptor[] GetApplications()
        {
            lock (_fileListLock)
            {
                List<ApplicationDescriptor> appsd = new List<ApplicationDescriptor>();
                foreach (ApplicationType appType in _fileList.Values)
                {
                    ApplicationDescriptor d = new ApplicationDescriptor(appType.Name,
                                                                        appType.Description,
                                                                        appType.Type);
                    List<PortDescriptor> ports = new List<PortDescriptor>();
                    foreach (ApplicationPortDefinition pad in appType.Ports)
                    {
                        PortDescriptor pd = new PortDescriptor(pad.Name,
                                                               pad.Description,
                                                               pad.Type.ToString(),
                                                               pad.ContentType,
                                                               pad.Topic);
                        ports.Add(pd);
                    }
                    d.Ports = ports.ToArray();
                    appsd.Add(d);
                }

                return appsd.ToArray();
            }
        }

        /// <summary>
        /// Finds the application by file name and returns the ports whose type name equals type,
        /// ignoring case; for example, 'subscribe' selects Subscribe ports. Throws when the file is
        /// unknown; an unknown type yields an empty array.
        /// </summary>
        public PortDescriptor[] GetPorts(string file,string type)
        {
            ApplicationType foundApp = null;
            bool found=false;
            lock (_fileListLock)
            {
                found = _fileList.TryGetValue(GetPoliticallyCorrectFileName(file,true), out foundApp);
            }
            if (!found)
            {
                throw new ConfigurationException(string.Format("Configuration File '{0}' not found.",file));
            }
            List<PortDescriptor> ports = new List<PortDescriptor>();
            foreach (ApplicationPortDefinition p in foundApp.Ports)
            {
                if (string.Compare(type, p.Type.ToString(), true) == 0)
                {
                    ports.Add(new PortDescriptor(p.Name, p.Description, p.Type.ToString(), p.ContentType, p.Topic));
                }
            }

            return ports.ToArray();
        }

        /// <summary>
        /// Splits one application's topics into two arrays. Key holds one Topic per subscribe
        /// topic, carrying the port's guarantee flag; Value holds one per inbound request topic,
        /// with the flag false. Publish and Request ports add nothing. For example, a Subscribe
        /// port with topic 'a;b' yields the two Key entries 'a' and 'b'.
        /// </summary>
        public KeyValuePair<Topic[], Topic[]> GetportsForUser(string msgName)
        {
            ICollection<ApplicationType> config = null;

            lock (_fileListLock)
            {
                config = _fileList.Values;
            }

            List<Topic> subs = new List<Topic>();
            List<Topic> request = new List<Topic>();

            foreach (ApplicationType appType in config)
            {
                if (appType.Name == msgName)
                {
                    // A null port list is replaced in the stored entry itself, not only for this
                    // call.
                    if (appType.Ports == null)
                    {
                        appType.Ports = new ApplicationPortDefinition[0];
                    }

                    foreach (ApplicationPortDefinition apd in appType.Ports)
                    {
                        if (apd.Type == PortType.Subscribe)
                        {
                            foreach (string s in GetTopicList(apd.Topic))
                                subs.Add(new Topic(s, apd.SubscribeGuarantee, apd.Name));
                        }
                        else if (apd.Type == PortType.InboundRequest)
                        {
                            foreach (string s in GetTopicList(apd.Topic))
                                request.Add(new Topic(s, false, apd.Name));
                        }
                    }
                    //Found appType.
                    return new KeyValuePair<Topic[], Topic[]>(subs.ToArray(), request.ToArray());
                }
            }
            
            // Thrown when no entry has exactly this Name; GetListOfConfiguredUsers catches it per
            // application.
            throw new ConfigurationException("Messaging name not found.");
        }

        /// <summary>
        /// Builds one user per application, holding its subscribe and inbound request topics
        /// together. An application whose lookup fails is logged and left out instead of failing
        /// the whole list.
        /// </summary>
        public AppAccessUser[] GetListOfConfiguredUsers()
        {
            List<AppAccessUser> retUsers = new List<AppAccessUser>();

            ICollection<ApplicationType> users = null;
            
            lock (_fileListLock)
            {
                users = _fileList.Values;
            }

            foreach(ApplicationType appType in users)
            {
                try
                {
                    AppAccessUser user = new AppAccessUser(false, appType.Name);
                    KeyValuePair<Topic[], Topic[]> ports =
                        GetportsForUser(appType.Name);
                    foreach (Topic t in ports.Key)
                    {
                        user.AddTopic(t);
                    }

                    foreach (Topic t in ports.Value)
                    {
                        user.AddTopic(t);
                    }
                    retUsers.Add(user);
                }
                catch(Exception ex)
                {
                    _logger.Log(GetLogKey() + "Error occurred in parsing " + appType.Name , LoggingLevel.Error, ex);
                }
            }
            return retUsers.ToArray();
        }


        /// <summary>
        /// Splits on semicolons and drops empty parts, so 'a;;b;' gives ['a','b'] and an empty
        /// string gives an empty array.
        /// </summary>
        private string[] GetTopicList(string topic)
        {
            return topic.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Puts ';' between items and none at the end, so ['a','b','c'] gives 'a;b;c' and an empty
        /// array gives an empty string.
        /// </summary>
        private string BuildTopicString(string[] topics)
        {

            string retVal = "";

            for (int i = 0; i < topics.Length; i++)
            {
                retVal += topics[i];

                if (i < topics.Length - 1)
                {
                    retVal += ";";
                }
            }

            return retVal;
        }

        #endregion
        #region File operations
        /// <summary>
        /// Strips a trailing .xml in any case and can lower-case the result. For example,
        /// 'Orders.XML' gives 'Orders', or 'orders' when tolower is true. Names without the
        /// extension pass through unchanged.
        /// </summary>
        private string GetPoliticallyCorrectFileName(string name, bool tolower)
        {
            string outstr = name;
            if (name.ToLower().EndsWith(".xml") == true)
            {
                outstr = name.Substring(0,name.Length-4);
            }
            if (tolower)
            {
                return outstr.ToLower();
            }
            return outstr;
        }

        /// <summary>
        /// Deserializes one file, then overrides Name with the file name without extension, keeping
        /// its case, so the file name rather than the XML content decides the Name. Any failure is
        /// logged and rethrown as ProcessingException.
        /// </summary>
        private ApplicationType ReadConfiguration(FileInfo file)
        {
            try
            {
                FileStream stream = file.Open(FileMode.Open, FileAccess.Read);

                ApplicationType appType = ApplicationType.Deserialize(stream);
                stream.Close();

                appType.Name = GetPoliticallyCorrectFileName(file.Name,false);

                // Null ports become an empty array, so later loops over Ports need no null check.
                if (appType.Ports == null)
                {
                    appType.Ports = new ApplicationPortDefinition[0];
                }

                foreach (ApplicationPortDefinition apd in appType.Ports)
                {
                    // Ports without a content type get a fixed placeholder value.
                    if (string.IsNullOrEmpty(apd.ContentType))
                    {
                        apd.ContentType = "NotSpecified";
                    }
                }

                if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                {
                    _logger.Log(GetLogKey() + "Successfully read file: " + file.Name,
                                Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                }
                return appType;
            }
            catch(Exception ex)
            {

                _logger.Log(GetLogKey() + "Problem occurred in reading configuration file: " + file.FullName,
                            Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Error, ex);

                throw new ProcessingException(GetLogKey() + "Problem occurred in reading configuration file: " + file.FullName, ex);
            }
        }
        /// <summary>
        /// Builds the path from Name and writes over the existing file; the FileInfo overload
        /// describes what happens when the file is missing.
        /// </summary>
        private void UpdateFileForAdapter(ApplicationType appType)
        {
            UpdateFileForAdapter(new FileInfo(StringUtilities.GetDefaultFrameworkAppDataDirectory() + @"\ApplicationAccess\" + appType.Name + ".xml"),appType);
        }

        private void CreateFileForAdapter(ApplicationType application)
        {
            FileInfo file = new FileInfo(StringUtilities.GetDefaultFrameworkAppDataDirectory() + @"\ApplicationAccess\" + application.Name + ".xml");

            try
            {
                // The watcher is stopped during the write and restarted in finally, so it resumes
                // even when the write fails.
                watcher.Stop();

                // Create makes the file if it is missing and truncates an existing one.
                FileStream stream = file.Open(FileMode.Create, FileAccess.Write);
                ApplicationType.Serialize(application, stream);
                stream.Close();
                if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                {
                    _logger.Log(GetLogKey() + "Successfully wrote file: " + file.Name,
                                Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                }
            }
            catch (Exception ex)
            {
                _logger.Log(GetLogKey() + "Problem occurred when writing configuration file: " + file.FullName,
                            Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Error, ex);
                // Write failures are logged and wrapped in ProcessingException, with the path in
                // the message.
                throw new ProcessingException(GetLogKey() + "Problem occurred when writing configuration file: " + file.FullName, ex);

            }
            finally
            {
                watcher.Start();
            }
            
        }


        /// <summary>
        /// Truncate opens only an existing file and empties it first. When the file does not exist,
        /// the FileNotFoundException becomes ConfigurationException, so updates never create files.
        /// </summary>
        private void UpdateFileForAdapter(FileInfo file, ApplicationType svcInfo)
        {
            try
            {
                watcher.Stop();

                FileStream stream = file.Open(FileMode.Truncate, FileAccess.Write);
                ApplicationType.Serialize(svcInfo,stream);
                stream.Close();
                if (_logger.IsLevelEnabled(Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug))
                {
                    _logger.Log(GetLogKey() + "Successfully wrote file: " + file.Name,
                                Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Debug);
                }
            }
            catch (FileNotFoundException)
            {
                throw new ConfigurationException(string.Format("Adapter configuration file {0} not found.", file.Name));
            }
            catch (Exception ex)
            {
                _logger.Log(GetLogKey() + "Problem occurred when writing configuration file: " + file.FullName,
                            Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Error, ex);
                throw new ProcessingException(GetLogKey() + "Problem occurred when writing configuration file: " + file.FullName, ex);

            }
            finally
            {
                watcher.Start();
            }
        }

        /// <summary>
        /// Missing files are ignored. The catch rethrows unchanged, and the finally restarts the
        /// watcher whether or not the delete succeeded.
        /// </summary>
        private void DeleteFileForAdapter(string appName)
        {
            string path = StringUtilities.GetDefaultFrameworkAppDataDirectory() + @"\ApplicationAccess\" + appName + ".xml";

            if (File.Exists(path))
            {
                try
                {
                    watcher.Stop();
                    File.Delete(path);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    watcher.Start();
                }
            }
        }



        /// <summary>
        /// Turns a stored definition into the admin tree. The tree has top-level Name, Description
        /// and Type, an Application tab with Source and the lock actions, and one child node per
        /// port with its own tab. ParseConfiguration reads the same property and action names back,
        /// so the names here and there must stay in step.
        /// </summary>
        private Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation BuildConfiguration(ApplicationType appType)
        {
            /*General Properties*/
            Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation ret = new Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation();

            ret.Name = ConfigurationUtilties.CreateStringProperty("Name", "Name", appType.Name, 0, false, true);
            ret.Description = ConfigurationUtilties.CreateStringProperty("Description", "Description", appType.Description, 1, false, true);
            ret.Type = ConfigurationUtilties.CreateStringProperty("Type", "Type", appType.Type, 2, false, true);
            ret.Version = "v7.1";
            ret.IsControllable = false;

            /*Custom Configuration*/
            ret.CustomConfiguration = new NodeInformation();
            ret.CustomConfiguration.Name = appType.Name;
            ret.CustomConfiguration.TabInfo = new TabInformation[1];
            ret.CustomConfiguration.TabInfo[0] = new TabInformation();
            ret.CustomConfiguration.TabInfo[0].Name = "Application";
            ret.CustomConfiguration.TabInfo[0].Strings = new Belnelia.Enterprise.Integration.Framework.Configuration.StringProperty[1];
            ret.CustomConfiguration.TabInfo[0].Strings[0] = ConfigurationUtilties.CreateStringProperty("Source", "Source", appType.Source, 0, false, false);

            // Actions depend on both flags. Without Editable there are none; Editable but not
            // AllowEdit offers Unlock; both set offers Lock and AddPort.
            if (appType.Editable)
            {
                if (appType.AllowEdit == false)
                {
                    ret.CustomConfiguration.TabInfo[0].Actions = new Belnelia.Enterprise.Integration.Framework.Configuration.Action[1];
                    ret.CustomConfiguration.TabInfo[0].Actions[0] = ConfigurationUtilties.CreateActionProperty("Unlock", "Unlock Configuration");
                }
                else
                {
                    ret.CustomConfiguration.TabInfo[0].Actions = new Belnelia.Enterprise.Integration.Framework.Configuration.Action[2];
                    ret.CustomConfiguration.TabInfo[0].Actions[0] = ConfigurationUtilties.CreateActionProperty("Lock", "Lock Configuration");
                    ret.CustomConfiguration.TabInfo[0].Actions[0].index = 1;
                    ret.CustomConfiguration.TabInfo[0].Actions[0].indexSpecified = true;
                    ret.CustomConfiguration.TabInfo[0].Actions[0].@readonly = false;

                    ret.CustomConfiguration.TabInfo[0].Actions[1] = ConfigurationUtilties.CreateActionProperty("AddPort", "Create New Port Definition");
                    ret.CustomConfiguration.TabInfo[0].Actions[1].index = 2;
                    ret.CustomConfiguration.TabInfo[0].Actions[1].indexSpecified = true;
                    ret.CustomConfiguration.TabInfo[0].Actions[1].@readonly = false;
                }

            }

            #region Port specifc configuration code
            // Null ports are replaced in the stored entry itself, not only in the tree being
            // built.
            if (appType.Ports == null)
            {
                appType.Ports = new ApplicationPortDefinition[0];
            }

            ret.CustomConfiguration.Children =
                new Belnelia.Enterprise.Integration.Framework.Configuration.NodeInformation[appType.Ports.Length];


            for (int i = 0; i < ret.CustomConfiguration.Children.Length; i++)
            {
                ret.CustomConfiguration.Children[i] = new NodeInformation();
                ret.CustomConfiguration.Children[i].Name = appType.Ports[i].Name;
                ret.CustomConfiguration.Children[i].TabInfo = new TabInformation[1];
                ret.CustomConfiguration.Children[i].TabInfo[0] = new TabInformation();
                ret.CustomConfiguration.Children[i].TabInfo[0].Name = "Port Configuration";
                TabInformation tab = ret.CustomConfiguration.Children[i].TabInfo[0];
                tab.Strings = new Belnelia.Enterprise.Integration.Framework.Configuration.StringProperty[2];
                tab.Topics = new Belnelia.Enterprise.Integration.Framework.Configuration.TopicProperty[1];

                // The port Name is read-only unless the application is both Editable and
                // AllowEdit.
                tab.Strings[0] = ConfigurationUtilties.CreateStringProperty("Name", "Name", appType.Ports[i].Name, 0, false, !(appType.Editable && appType.AllowEdit));
                tab.Strings[1] = ConfigurationUtilties.CreateStringProperty("Description", "Description", string.IsNullOrEmpty(appType.Ports[i].Description) ? "" : appType.Ports[i].Description, 1, false, false);

                // Port types map to data-flow directions: Request to OutboundRequest,
                // InboundRequest to InboundRequest, Subscribe to Inbound, and Publish to Outbound.
                // ParseConfiguration maps the direction names back.
                DataFlowType dfType = DataFlowType.Outbound;
                switch (appType.Ports[i].Type)
                {
                    case PortType.Request:
                        dfType = DataFlowType.OutboundRequest;
                        break;
                    case PortType.InboundRequest:
                        dfType = DataFlowType.InboundRequest;
                        break;
                    case PortType.Subscribe:
                        dfType = DataFlowType.Inbound;
                        break;
                    case PortType.Publish:
                        dfType = DataFlowType.Outbound;
                        break;
                }

                // The tree shows one topic per line, so 'a;b' appears as 'a' and 'b' on two lines.
                tab.Topics[0] = ConfigurationUtilties.CreateTopicProperty("Topic", "Topics", appType.Ports[i].ContentType, dfType, appType.Ports[i].Topic.Replace(";", "\n"));
                tab.Topics[0].index = 2;
                tab.Topics[0].indexSpecified = true;
                tab.Topics[0].@readonly = !(appType.AllowEdit && appType.Editable);
                // Only Subscribe ports get the Certify flag, and only Request ports get the
                // Timeout number; other types get neither.
                switch (appType.Ports[i].Type)
                {
                    case PortType.Subscribe:
                        tab.Booleans = new Belnelia.Enterprise.Integration.Framework.Configuration.BooleanProperty[1];
                        tab.Booleans[0] = ConfigurationUtilties.CreateBooleanProperty("Certify", "Certify", appType.Ports[i].SubscribeGuarantee);
                        tab.Booleans[0].index = 3;
                        tab.Booleans[0].indexSpecified = true;

                        break;

                    case PortType.Request:
                        tab.Numerics =
                            new Belnelia.Enterprise.Integration.Framework.Configuration.NumericProperty[1];
                        tab.Numerics[0] = ConfigurationUtilties.CreateNumericProperty("Timeout", "Timeout",
                            appType.Ports[i].
                                RequestTimeout);
                        tab.Numerics[0].index = 3;
                        tab.Numerics[0].indexSpecified = true;
                        break;
                }

                // A per-port Remove action is offered only when the application is both Editable
                // and AllowEdit.
                if (appType.Editable && appType.AllowEdit)
                {
                    tab.Actions = new Belnelia.Enterprise.Integration.Framework.Configuration.Action[1];
                    tab.Actions[0] = ConfigurationUtilties.CreateActionProperty("Remove", "Remove Port");
                    tab.Actions[0].index = 4;
                    tab.Actions[0].indexSpecified = true;
                    tab.Actions[0].@readonly = false;
                }
            }
            #endregion
            return ret;
        }

        /// <summary>
        /// Rebuilds a stored definition from an edited admin tree, the inverse of
        /// BuildConfiguration. Lock and Unlock actions set the edit flags, each port child becomes
        /// a port unless its Remove action is set, and an AddPort action appends a uniquely named
        /// default port. Invalid input throws InvalidOperationException before anything is stored.
        /// </summary>
        private ApplicationType ParseConfiguration(Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation svcInfo)
        {
            bool needToAddPort = false;

            //Add new application with empty array of ports
            ApplicationType appType = new ApplicationType(svcInfo.Name.Value, "", svcInfo.Description.Value, svcInfo.Type.Value, svcInfo.Version, new ApplicationPortDefinition[0]);

            // Only the Source string is read from the Application tab; Name, Description, Type and
            // Version come from the top-level fields.
            foreach (Belnelia.Enterprise.Integration.Framework.Configuration.StringProperty sp in svcInfo.CustomConfiguration.TabInfo[0].Strings)
            {
                if (sp.name == "Source")
                {
                    appType.Source = sp.Value;
                }
            }

            if (svcInfo.CustomConfiguration.TabInfo[0].Actions != null)
            {
                foreach (Belnelia.Enterprise.Integration.Framework.Configuration.Action act in svcInfo.CustomConfiguration.TabInfo[0].Actions)
                {
                    // Unlock pressed or Lock cleared means editable and unlocked; Lock pressed or
                    // Unlock cleared means editable but locked. When several of these actions are
                    // present, the last one in the array wins.
                    if ((act.name == "Unlock" && act.Value) || (act.name == "Lock" && act.Value == false))
                    {
                        appType.Editable = true;
                        appType.AllowEdit = true;
                    } else if ((act.name == "Lock" && act.Value) || (act.name == "Unlock" && act.Value == false))
                    {
                        appType.Editable = true;
                        appType.AllowEdit = false;
                    } else if(act.name == "AddPort" && act.Value)
                    {
                        needToAddPort = true;
                    }
                }
            }

            // The ports array is rebuilt only when children exist or a port must be added;
            // otherwise the empty array set by the constructor stands.
            if (svcInfo.CustomConfiguration.Children != null | needToAddPort)
            {
                List<ApplicationPortDefinition> ports = new List<ApplicationPortDefinition>();
                if (svcInfo.CustomConfiguration.Children != null)
                {
                    for (int i = 0; i < svcInfo.CustomConfiguration.Children.Length; i++)
                    {
                        string pname = "";
                        string ptopic = "";
                        string pdescription = "";
                        string pcontent = "";
                        PortType pType = PortType.Publish;
                        // Defaults for a child that lacks a property: Publish type, a timeout of
                        // 30000, and no certification.
                        int urlTimeout = 30000;
                        bool certify = false;
                        bool markedForRemoval = false;

                        foreach (Belnelia.Enterprise.Integration.Framework.Configuration.StringProperty sp in svcInfo.CustomConfiguration.Children[i].TabInfo[0].Strings)
                        {
                            if (sp.name == "Name")
                            {
                                pname = sp.Value;
                            }
                            else if (sp.name == "Description")
                            {
                                pdescription = sp.Value;
                            }
                        }

                        foreach (Belnelia.Enterprise.Integration.Framework.Configuration.TopicProperty tp in svcInfo.CustomConfiguration.Children[i].TabInfo[0].Topics)
                        {
                            if (tp.name == "Topic")
                            {
                                // Lines become semicolon-separated again, so 'a' and 'b' on two
                                // lines give 'a;b'.
                                ptopic = tp.Value.Replace("\n", ";");
                                pcontent = tp.content;
                                // An unknown direction name leaves the Publish default in place.
                                switch (tp.dataflow)
                                {
                                    case "Outbound":
                                        pType = PortType.Publish;
                                        break;
                                    case "OutboundRequest":
                                        pType = PortType.Request;
                                        break;
                                    case "InboundRequest":
                                        pType = PortType.InboundRequest;
                                        break;
                                    case "Inbound":
                                        pType = PortType.Subscribe;
                                        break;
                                }
                            }
                        }
                        if (svcInfo.CustomConfiguration.Children[i].TabInfo[0].Numerics != null)
                        {
                            foreach (Belnelia.Enterprise.Integration.Framework.Configuration.NumericProperty np in
                                svcInfo.CustomConfiguration.Children[i].TabInfo[0].Numerics)
                            {
                                if (np.name == "Timeout")
                                {
                                    // Negative timeouts are rejected and zero is accepted; only
                                    // the first Timeout number counts.
                                    if (np.Value < 0)
                                        throw new InvalidOperationException(
                                            "Time out interval cannot be less than 0.");
                                    urlTimeout = np.Value;
                                    break;
                                }
                            }
                        }
                        if (svcInfo.CustomConfiguration.Children[i].TabInfo[0].Booleans != null)
                        {
                            foreach (Belnelia.Enterprise.Integration.Framework.Configuration.BooleanProperty bp in
                                svcInfo.CustomConfiguration.Children[i].TabInfo[0].Booleans)
                            {
                                if (bp.name == "Certify")
                                {
                                    certify = bp.Value;
                                    break;
                                }
                            }
                        }
                        {
                            #region Special Actions
                            if (svcInfo.CustomConfiguration.Children[i].TabInfo[0].Actions != null)
                            {
                                foreach (Belnelia.Enterprise.Integration.Framework.Configuration.Action act in svcInfo.CustomConfiguration.Children[i].TabInfo[0].Actions)
                                {
                                    if (act.name == "Remove" && act.Value)
                                    {
                                        markedForRemoval = true;
                                    }
                                }
                            }
                            #endregion

                            // Ports marked for removal skip the checks below, so they need no
                            // topic and do not count as duplicates.
                            if (!markedForRemoval)
                            {
                                foreach (var port in ports)
                                {
                                    // Names are compared trimmed and ignoring case against ports
                                    // already kept, so ' Orders' and 'orders' clash.
                                    if (string.Compare(port.Name.Trim(), pname.Trim(), true) == 0)
                                    {
                                        throw new InvalidOperationException("Duplicated Port Name.");
                                    }
                                }

                                if (string.IsNullOrEmpty(ptopic))
                                {
                                    throw new InvalidOperationException(string.Format("The Topic for Port '{0}' is not defined.", pname));
                                }
                                // The constructor overload carries the type-specific value.
                                // Request ports get the timeout, and the default branch, reached
                                // by Subscribe, gets the certify flag.
                                switch (pType)
                                {
                                    case PortType.Publish:
                                    case PortType.InboundRequest:
                                        ports.Add(new ApplicationPortDefinition(pname, pdescription, pcontent, ptopic, pType));
                                        break;
                                    case PortType.Request:
                                        ports.Add(new ApplicationPortDefinition(pname, pdescription, pcontent, ptopic, urlTimeout));
                                        break;
                                    default:
                                        ports.Add(new ApplicationPortDefinition(pname, pdescription, pcontent, ptopic, certify));
                                        break;
                                }
                            }
                        }
                    }
                }

                // Tries 'New Port', then 'New Port (1)', 'New Port (2)' and so on. If 'New Port'
                // and 'New Port (1)' both exist, the loop runs three times and settles on 'New
                // Port (2)'.
                if (needToAddPort)
                {
                    string newPortName = "New Port";
                    bool found;
                    int uniquenessValue = 0;

                    do
                    {
                        found = false;

                        uniquenessValue++;

                        foreach (var p in ports)
                        {
                            if (string.Compare(p.Name.Trim(), newPortName.Trim(), true) == 0)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (found)
                            newPortName = string.Format("New Port ({0})", uniquenessValue);

                    } while (found);

                    // The added port is a Publish port with fixed placeholder description, content
                    // and topic, so it passes the non-empty topic check on the next save.
                    ports.Add(new ApplicationPortDefinition(newPortName, "New Port Definition", "Content", "EIF.Environment.Site.Business.Content.Instance", PortType.Publish));
                }

                // Copies the list into a new array that replaces the constructor's empty one.
                appType.Ports = new ApplicationPortDefinition[ports.Count];
                for (int i = 0; i < ports.Count; i++)
                {
                    appType.Ports[i] = ports[i];
                }
            }

            return appType;
        }
        #endregion

        #region helper functions

        private string GetLogKey()
        {
            return "[AppAccessConfigManager]: ";
        }
        #endregion


        /// <summary>
        /// Sends each reported action to its handler. A failure is logged with the path, and the
        /// remaining actions are still handled. The handlers take the map lock themselves.
        /// </summary>
        private void watcher_AdapterChanged(object sender, AdapterChangedEventArgs e)
		{
			foreach (ActionItem action in e.Actions)
			{
              try
              {
                switch (action.Action)
                {
                    case AdapterAction.Add:
                        CreateApplication(action.FullPath);
                        break;
                    case AdapterAction.Remove:
                        RemoveApplication(action.FullPath);
                        break;
                    case AdapterAction.Update:
                        UpdateApplication(action.FullPath);
                        break;
                    case AdapterAction.Rename:
                        RenameApplication(action.OldFullPath, action.FullPath);
                        break;
                }
              }
              catch (Exception ex)
              {
                  _logger.Log(GetLogKey() + "Error in handling a change to " + action.FullPath + ".", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Error, ex);
              }
            }

        }

        /// <summary>
        /// Drops the entry under the old file name. When the new name ends in .xml, it loads the
        /// file under the new key and announces it, with the previous Name as old name (null if the
        /// old file was not loaded). Renaming to another extension only removes the entry and
        /// raises no event.
        /// </summary>
        private void RenameApplication(string oldFullPath, string newFullPath)
        {
            string newFileName = Path.GetFileName(newFullPath);
            string oldFileName = Path.GetFileName(oldFullPath);
            lock (_fileListLock)
            {
                ApplicationType foundApp;
                bool found =_fileList.TryGetValue(GetPoliticallyCorrectFileName(oldFileName, true), out foundApp);
                string oldName = null;
                if (found)
                {
                    oldName = foundApp.Name;
                }
                // Removing a key that is not present does nothing, so renaming an unknown file
                // still goes on to load the new one.
                _fileList.Remove(GetPoliticallyCorrectFileName(oldFileName, true));

                FileInfo file = new FileInfo(newFullPath);
                ApplicationType appType = null;
                if (!string.IsNullOrEmpty(file.Extension) && string.Compare(file.Extension, ".xml", true) == 0)
                {
                    if (file.IsReadOnly)
                    {
                        File.SetAttributes(file.FullName, FileAttributes.Normal);
                    }

                    appType = ReadConfiguration(file);

                    // Add throws when the new key is already present. The old entry is already
                    // gone at that point, and the dispatcher logs the error.
                    _fileList.Add(GetPoliticallyCorrectFileName(newFileName, true), appType);
                    if(ConfigurationChange != null)
                    {
                        var ports = GetportsForUser(appType.Name);
                        ConfigurationChange.BeginInvoke(appType.Name,
                                                        oldName,
                                                        false,
                                                        ports.Key,
                                                        ports.Value,
                                                        null,
                                                        null);
                    }
                    _logger.Log(GetLogKey() + newFileName + " was successfully renamed and loaded.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Info);
                }
            }
        }

        /// <summary>
        /// Handles only .xml paths. The event carries the name from the file name with its case, no
        /// old name, the flag set to true, and empty topic lists. Removing an unknown key does
        /// nothing but still raises the event.
        /// </summary>
        private void RemoveApplication(string fullPath)
        {
            string fileName=System.IO.Path.GetFileName(fullPath);
            lock (_fileListLock)
            {
                FileInfo file = new FileInfo(fullPath);
                if (!string.IsNullOrEmpty(file.Extension) && string.Compare(file.Extension, ".xml", true) == 0)
                {
                    _fileList.Remove(GetPoliticallyCorrectFileName(fileName,true));
                    if (ConfigurationChange != null)
                    {
                        
                        ConfigurationChange.BeginInvoke(GetPoliticallyCorrectFileName(fileName,false), 
                            null, 
                            true,
                            new Topic[]{},
                            new Topic[]{},
                            null,
                            null);
                    }
                    _logger.Log(GetLogKey() + fileName + " was successfully removed.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Info);
                }
            }
        }

        /// <summary>
        /// Loads a newly reported .xml file unless its key is already present, as it is for files
        /// written by AddApplication; no event is raised in that case. The event's new name comes
        /// from the file name.
        /// </summary>
        private void CreateApplication(string fullPath)
        {
            string fileNname = System.IO.Path.GetFileName(fullPath);
            lock (_fileListLock)
            {
                FileInfo file = new FileInfo(fullPath);
                ApplicationType appType = null;
                if (!string.IsNullOrEmpty(file.Extension) && string.Compare(file.Extension, ".xml", true) == 0)
                {
                    if (file.IsReadOnly)
                    {
                        File.SetAttributes(file.FullName, FileAttributes.Normal);
                    }

                    string loweredName = GetPoliticallyCorrectFileName(fileNname, true);
                    if (!_fileList.ContainsKey(loweredName))
                    {
                        appType = ReadConfiguration(file);

                        _fileList.Add(loweredName, appType);
                        if (ConfigurationChange != null)
                        {
                            var ports = GetportsForUser(appType.Name);
                            ConfigurationChange.BeginInvoke(GetPoliticallyCorrectFileName(fileNname,false), 
                                            null, 
                                            false, 
                                            ports.Key,
                                            ports.Value,
                                            null,
                                            null);
                        }
                        _logger.Log(GetLogKey() + fileNname + " was successfully loaded.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Info);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads a changed .xml file, replacing the entry or adding it when unknown, then
        /// announces it with the same name as new and old name.
        /// </summary>
        private void UpdateApplication(string fullPath)
        {
            string fileName = System.IO.Path.GetFileName(fullPath);
            lock (_fileListLock)
            {
                FileInfo file = new FileInfo(fullPath);
                ApplicationType appType = null;
                if (!string.IsNullOrEmpty(file.Extension) && string.Compare(file.Extension, ".xml", true) == 0)
                {
                    if (file.IsReadOnly)
                    {
                        File.SetAttributes(file.FullName, FileAttributes.Normal);
                    }

                    if (_fileList.ContainsKey(GetPoliticallyCorrectFileName(fileName,true)))
                    {
                        // The freshly read file replaces the entry, so any change made to this
                        // entry only in memory is lost.
                        _fileList[GetPoliticallyCorrectFileName(fileName, true)] = ReadConfiguration(file);
                    }
                    else
                    {
                        appType = ReadConfiguration(file);
                        _fileList.Add(GetPoliticallyCorrectFileName(fileName,true), appType);
                    }
                    
                    if (ConfigurationChange != null)
                    {
                        // The file name without extension, case kept, equals the Name that
                        // ReadConfiguration just set, so this lookup finds the entry. For example,
                        // Orders.xml is stored under 'orders' with Name 'Orders'.
                        var ports = GetportsForUser(GetPoliticallyCorrectFileName(fileName, false));
                        ConfigurationChange.BeginInvoke(GetPoliticallyCorrectFileName(fileName, false),
                                                        GetPoliticallyCorrectFileName(fileName, false),
                                                        false,
                                                        ports.Key,
                                                        ports.Value,
                                                        null,
                                                        null);
                    }
                    _logger.Log(GetLogKey() + fileName + " was successfully loaded/updated.", Belnelia.Enterprise.Integration.Framework.Utilities.LoggingLevel.Info);
                }
            }
        }
    }
}
