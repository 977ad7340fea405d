/*
 * Builds a workspace from one of several configuration sources (a workspace definition, an XML
 * config file, a default database config, a web service URL or an ADSA locator entry), and every
 * route ends in InitializeWorkspaceFromXmlReader. That method fills the workspace specification,
 * picks the connection string, chooses a version strategy and creates the components. Version
 * strategies are private nested classes that get the current version through this workspace as
 * version provider and map a base directory to that version's folder. Working and published
 * strategies also return a watcher that debounces changes to version.xml, while a disconnected
 * copy pins the source's current version in an offline strategy. Component creation keeps names,
 * IDs and Guids unique and validates each distinct configuration file once.
 */
using System;
using System.Web;
using System.Xml;
using System.IO;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.BPCS95WebServices;
using BPCS95WebServices = Belnelia.Enterprise.Repository.BPCS95WebServices;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// Workspace whose initialization entry points all set connectionType, connectionStr and wsSpec
	/// (state held in WorkspaceBase) before the shared XML step builds versionStrategy and the
	/// component caches.
	/// </summary>
	public class Workspace : WorkspaceBase, IDisconnectableWorkspace
	{
		/// <summary>
		/// Shared log4net logger used for debug, trace and exception logging through LogHelper.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(Workspace));

		/// <summary>
		/// App settings key read by InitializeWorkspaceFormWebService; when it is missing or empty
		/// the value "RdbmsViaAdoConfigFile" is used.
		/// </summary>
		private const string WEB_SVC_CONFIG_SOURCE_TYPE = "WebServiceConfigurationSourceType";
		/// <summary>
		/// App settings key for the web service data format; when it is missing or empty the value
		/// "Xml" is used.
		/// </summary>
		private const string WEB_SVC_DATA_FORMAT = "WebServiceDataFormat";
		/// <summary>
		/// Category id passed with the collection name to QueryDataSourceProperties when looking up
		/// an ADSA data source.
		/// </summary>
		private const string mmdmAdsaCatId = "{DF83CEAD-4AEE-48BE-8204-460F5FE6E7AB}";
		
		/// <summary>
		/// Constructs a fresh workspace.
		/// </summary>
		public Workspace() 
			: base()
		{
		}

		/// <summary>
		/// Constructs a disconnected view of the source workspace.
		/// </summary>
		/// <param name="source">Source Workspace object</param>
		/// <param name="disconnected">Indicates whether to create a disconnected workspace object</param>
		protected Workspace(Workspace source, bool disconnected) :
            base(source, disconnected)
        {
            // turn off any active strategy.
            if (disconnected)
            {
                // The source's current version is resolved now, through its own strategy, so the
                // copy keeps that exact version even if the source's working or published version
                // later moves.
                IVersionDefinition currentVersion = source.CurrentVersion;
                // With no resolvable version (no strategy, or a provider that returns null) there
                // is nothing to pin, so the copy shares the source's strategy object instead.
                if (currentVersion != null)
                {
                    // The offline strategy records major, minor, release and branch plus the
                    // source spec's DefaultPath as its folder; source.wsSpec must already be set
                    // here.
                    versionStrategy = new OfflineVersionStrategy(
                        currentVersion.MajorVersion,
                        currentVersion.MinorVersion,
                        currentVersion.ReleaseVersion,
                        currentVersion.BranchVersion,
                        source.wsSpec.DefaultPath);
                }
                else
                    versionStrategy = source.versionStrategy;
            }
            else
                versionStrategy = source.versionStrategy;

        }

        
        #region version

        /*
         * Version Strategies
         * 
         */
        private abstract class VersionStrategy
        {
            /// <summary>
            /// Relative folder name; when null or empty each strategy derives a folder of its own
            /// instead.
            /// </summary>
            private readonly string path;
            private readonly int branch;

            /// <summary>
            /// Resolves the version this strategy points at from the provider; every subclass shown
            /// returns null when the provider is null.
            /// </summary>
            public abstract IVersionDefinition GetCurrentVersion(IVersionProvider provider);

            // retun the folder containing the current version
            public abstract string GetCurrentVersionDir(IVersionProvider provider, string basePath);

            /// <summary>
            /// Stores the branch and relative path that subclasses use when resolving the version
            /// and its folder.
            /// </summary>
            public VersionStrategy(int branch, string path)
            {
                this.path = path;
                this.branch = branch;
            }

            /// <summary>
            /// Read by subclasses in GetCurrentVersionDir; combined with the base directory when
            /// non-empty.
            /// </summary>
            internal string Path
            {
                get
                {
                    return path;
                }
            }

            /// <summary>
            /// Branch number handed to the provider by the working, published and specified
            /// lookups.
            /// </summary>
            internal int Branch
            {
                get
                {
                    return branch;
                }
            }

            /// <summary>
            /// Default is no watcher; only the working and published strategies override it, so
            /// specified and offline versions are never watched.
            /// </summary>
            public virtual ICurrentVersionDirWatcher GetCurrentVersionDirWatcher(string baseDir,
                CurrentVersionDirChangedHandler eventHandler)
            {
                return null;
            }
        }



        /*
         * Support for a watcher that watches for changes in the current version directory.
         */
        class CurrentVersionDirWatcher : ICurrentVersionDirWatcher
        {
            /// <summary>
            /// Watches a single file (its directory plus file-name filter); set to null on Dispose.
            /// </summary>
            private System.IO.FileSystemWatcher watcher;
            /// <summary>
            /// Directory reported back to the handler when a change is signalled.
            /// </summary>
            private readonly string baseDir;
            /// <summary>
            /// One-shot timer that exists only between the first change event and the delayed
            /// signal; null means no signal is pending.
            /// </summary>
            private System.Threading.Timer timer;
            /// <summary>
            /// Cleared on Dispose so that no new timer starts and a timer already running finds no
            /// handler to call.
            /// </summary>
            private CurrentVersionDirChangedHandler handler;

            /// <summary>
            /// The file path is made absolute first so the watcher gets a full directory even when
            /// a relative path is passed.
            /// </summary>
            public CurrentVersionDirWatcher(string monitoredFile, string baseDir, CurrentVersionDirChangedHandler handler)
            {
                var file = System.IO.Path.GetFullPath(monitoredFile);
                this.baseDir = baseDir;
                this.handler = handler;
                // Watching by file name means only changes to that one file (for example
                // baseDir\version.xml) raise events, not other files in the folder.
                watcher = new FileSystemWatcher(System.IO.Path.GetDirectoryName(file), System.IO.Path.GetFileName(file));
                watcher.Changed += new FileSystemEventHandler(Changed);
                watcher.Deleted += new FileSystemEventHandler(Changed);
                watcher.Renamed += new RenamedEventHandler(Renamed);
                // Events begin flowing only after this line, once all handlers are attached.
                watcher.EnableRaisingEvents = true;
            }

            /// <summary>
            /// Releases the timer and watcher under the same lock that Changed and Signal use, so
            /// no timer can be created after disposal.
            /// </summary>
            public void Dispose()
            {
                lock (this)
                {
                    if (timer != null)
                        timer.Dispose();
                    timer = null;
                    watcher.Dispose();
                    watcher = null;
                    handler = null;
                }
            }

            /// <summary>
            /// Timer callback; sender is the timer state, which is null here.
            /// </summary>
            private void Signal(object sender)
            {
                CurrentVersionDirChangedHandler h;
                // The timer is cleared and the handler copied inside the lock, then the handler is
                // called outside it so the lock is not held while it runs.
                lock (this)
                {
                    if (timer != null)
                        timer.Dispose();
                    timer = null;
                    h = handler;
                }
                // A handler of null means Dispose ran between the timer firing and this point, so
                // nothing is reported.
                if (h != null)
                    h(this, baseDir);
            }

            /// <summary>
            /// Debounce: the first event starts a 100 ms one-shot timer (period -1 means no repeat)
            /// and later events in that window see a non-null timer and are ignored, so a burst of
            /// writes to version.xml yields one callback.
            /// </summary>
            private void Changed()
            {
                lock (this)
                {
                    if (timer == null && handler != null)
                        timer = new System.Threading.Timer(new System.Threading.TimerCallback(Signal), null, 100, -1);
                }
            }

            /// <summary>
            /// Change and delete events both funnel into the same debounced signal.
            /// </summary>
            private void Changed(object sender, FileSystemEventArgs args)
            {
                Changed();
            }

            /// <summary>
            /// A rename of the watched file is treated like any other change.
            /// </summary>
            private void Renamed(object sender, RenamedEventArgs args)
            {
                Changed();
            }

         }

        // version strategy that explicitly specifies the version
        private class SpecifiedVersionStrategy : VersionStrategy
        {
            /// <summary>
            /// Exact version numbers, kept with the branch to look up one specific version.
            /// </summary>
            private readonly int major;
            private readonly int minor;
            private readonly int release;

            /// <summary>
            /// Branch and relative path go to the base class; major, minor and release are kept
            /// here.
            /// </summary>
            public SpecifiedVersionStrategy(int major, int minor, int release, int branch, string path)
                : base(branch, path)
            {
                this.major = major;
                this.minor = minor;
                this.release = release;

            }

            /// <summary>
            /// Asks the provider for the exact major.minor.release on this strategy's branch.
            /// </summary>
            public override IVersionDefinition GetCurrentVersion(IVersionProvider provider)
            {
                if (provider != null)
                {
                    return provider.GetSpecificVersion(major, minor, release, Branch);
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// Uses the configured relative path when there is one; otherwise builds
            /// "version_{major}_{minor}", so major 2 and minor 3 under basePath C:\cfg gives
            /// C:\cfg\version_2_3, with release and branch not appearing in the folder name.
            /// </summary>
            public override string GetCurrentVersionDir(IVersionProvider provider, string basePath)
            {
                var path = base.Path;
                if (path != null && path.Length > 0)
                    path = System.IO.Path.Combine(basePath, Path);
                else
                {
                    System.Text.StringBuilder s = new System.Text.StringBuilder("version_");
                    s.Append(major);
                    s.Append('_');
                    s.Append(minor);
                    path = System.IO.Path.Combine(basePath, s.ToString());
                }
                return path;
            }


        }


        // version strategy that uses the working version
        private class WorkingVersionStrategy : VersionStrategy
        {

            /// <summary>
            /// Branch and path are passed straight through; a negative branch from the spec is not
            /// adjusted here.
            /// </summary>
            public WorkingVersionStrategy(int branch, string path)
                : base(branch, path)
            {
            }

            /// <summary>
            /// Returns whatever the provider reports as the working version for this branch.
            /// </summary>
            public override IVersionDefinition GetCurrentVersion(IVersionProvider provider)
            {
                if (provider != null)
                {
                    return provider.WorkingVersion(Branch);
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// Configured relative path if given, otherwise the fixed subfolder "working", e.g.
            /// C:\cfg becomes C:\cfg\working.
            /// </summary>
            public override string GetCurrentVersionDir(IVersionProvider provider, string basePath)
            {
                var path = base.Path;
                if (path != null && path.Length > 0)
                    path = System.IO.Path.Combine(basePath, path);
                else
                    path = System.IO.Path.Combine(basePath, "working");
                return path;
            }

            /// <summary>
            /// Watches baseDir\version.xml so callers can react when that file changes.
            /// </summary>
            public override ICurrentVersionDirWatcher GetCurrentVersionDirWatcher(string baseDir,
                CurrentVersionDirChangedHandler handler)
            {
                return new CurrentVersionDirWatcher(System.IO.Path.Combine(baseDir, "version.xml"), baseDir, handler);
            }
        }

        // version strategy that uses the current published version (either explicitly or implicitly from the directory)
        private class PublishedVersionStrategy : VersionStrategy
        {

            /// <summary>
            /// Branch and path are passed straight through; callers map a negative branch to 0
            /// before constructing.
            /// </summary>
            public PublishedVersionStrategy(int branch, string path)
                : base(branch, path)
            {
            }

            /// <summary>
            /// Returns the provider's published version for this branch.
            /// </summary>
            public override IVersionDefinition GetCurrentVersion(IVersionProvider provider)
            {
                if (provider != null)
                {
                    return provider.PublishedVersion(Branch);
                }
                else
                {
                    return null;
                }
            }

            /// <summary>
            /// With a configured path the folder is basePath joined with it; otherwise the folder
            /// is read from version.xml in basePath, and basePath itself is used when that file
            /// does not exist.
            /// </summary>
            public override string GetCurrentVersionDir(IVersionProvider provider, string basePath)
            {
                var path = base.Path;
                if (path != null && path.Length > 0)
                    path = System.IO.Path.Combine(basePath, path);
                else
                {
                    path = basePath;
                    var versionFile = System.IO.Path.Combine(basePath, "version.xml");
                    if (File.Exists(versionFile))
                    {
                        // The file is opened with FileShare.ReadWrite so it can be read while
                        // another process has it open for writing.
                        var stream = new FileStream(System.IO.Path.Combine(basePath, "version.xml"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        var vr = new XmlTextReader(stream);
                        try
                        {
                            while (vr.Read())
                            {
                                // The text of a <version> element is taken as a subfolder, so
                                // <version>v5</version> under C:\cfg gives C:\cfg\v5.
                                if (vr.IsStartElement("version"))
                                {
                                    var versionPath = vr.ReadElementString("version");
                                    vr.Close();
                                    path = System.IO.Path.Combine(basePath, versionPath);
                                }

                            }
                        }
                        finally
                        {
                            // Reader and stream are closed whether or not the read succeeded.
                            vr.Close();
                            stream.Close();
                        }
                    }
                }
                return path;
            }

            /// <summary>
            /// Same version.xml watcher as the working strategy, since that file names the
            /// published folder.
            /// </summary>
            public override ICurrentVersionDirWatcher GetCurrentVersionDirWatcher(string baseDir,
                CurrentVersionDirChangedHandler handler)
            {
                return new CurrentVersionDirWatcher(System.IO.Path.Combine(baseDir, "version.xml"), baseDir, handler);
            }
        }

        // version strategy that uses a specific and static (that is, offline) version
        private class OfflineVersionStrategy : SpecifiedVersionStrategy
        {
            /// <summary>
            /// Adds nothing to the specified strategy; the separate type only lets
            /// VersionStrategyType report OfflineVersion for disconnected copies.
            /// </summary>
            public OfflineVersionStrategy(int major,
                int minor,
                int release,
                int branch,
                string path)
                : base(major, minor, release, branch, path)
            {
            }
        }

        /// <summary>
        /// Null until an initialization method or the disconnected constructor assigns it; while
        /// null, CurrentVersion and the directory and watcher methods return null and
        /// VersionStrategyType reports NoVersions.
        /// </summary>
        private Workspace.VersionStrategy versionStrategy = null;
        #endregion

        #region Implementation of IDisconnectableWorkspace

        /// <summary>
        /// Returns a copy built by the protected constructor with disconnected set to true, so it
        /// carries an offline strategy pinned to this workspace's current version when one can be
        /// resolved.
        /// </summary>
        public IWorkspace CreateDisconnectedWorkspace()
        {
            Workspace retVal = new Workspace(this, true);
            return retVal;
        }

        #endregion

        /// <summary>
        /// Configuration file paths whose schema version has already been validated, kept per
        /// workspace so each distinct file is checked only once however many components share it.
        /// </summary>
        System.Collections.Hashtable configFileNames = new System.Collections.Hashtable();

        #region Implementation of IWorkspace and WorkspaceBase

        /// <summary>
        /// The spec from the definition is stored before the shared XML step, so that step sees a
        /// non-null wsSpec and, with ignoreConfigurationSource true, skips deserializing and keeps
        /// the connection string set here.
        /// </summary>
        public override void InitializeWorkspaceFromWorkspaceDef(IWorkspaceDefinition workspaceDef)
        {
            LogHelper.Debug(diagnosticLog, "Class: WorkspaceBase ", "Method: " +
                "InitializeWorkspaceFromWorkspaceDef", "workspaceDef -Name " + " {0}", workspaceDef.Name);
            this.connectionType = workspaceDef.ConnectionType;
            this.wsSpec = (WorkspaceSpecification)workspaceDef.WorkspaceSpecification;

            // Folder against which DefaultSource is resolved by ExtractConnectionString.
            var configurationSource1 = Path.Combine(wsSpec.ConfigurationPath, wsSpec.DefaultPath);

            // DefaultSource may actually refer to an Universal Data Link file for the connection string
            this.connectionStr = ExtractConnectionString(configurationSource1, wsSpec.DefaultSource);

            // A null reader is accepted only because wsSpec is already set and the flag is true;
            // otherwise the shared step throws ArgumentNullException.
            InitializeWorkspaceFromXmlReader(null, true);
           
        }

        /// <summary>
        /// Reads the workspace XML from configurationPath joined with configurationSource, made
        /// absolute; a missing file ends in an InvalidOperationException naming the path.
        /// </summary>
        public override void InitializeWorkspaceFromConfigFile()
        {

            var absolutePath = Path.GetFullPath(Path.Combine(this.configurationPath, this.configurationSource));

            if (File.Exists(absolutePath))
            {
                XmlTextReader vr = new XmlTextReader(absolutePath);
                try
                {
                    // False lets the spec's DefaultSource decide the connection string;
                    // deserialization itself only happens when wsSpec is still null.
                    InitializeWorkspaceFromXmlReader(vr, false);

                    // The file name without extension becomes the name when none is set, e.g.
                    // Plant.config gives Plant.
                    if (string.IsNullOrEmpty(this.Name))
                    {
                        // when no name is given the name is assumed to be the file name
                        this.Name = Path.GetFileNameWithoutExtension(absolutePath);
                    }

                }
                finally
                {
                    if (vr != null)
                        vr.Close();
                }
            }
            else
            {
                string text1 = "InitializeWorkspaceFromConfigFile: File Not Found. -- " + absolutePath;
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromConfigFile",
                                         new InvalidOperationException(text1));
            }
        }

        /// From workspace definition
        public override void InitializeWorkspaceFromDatabaseConnection()
        {
            // Takes the workspace layout from Configuration\Default_Database.config under the
            // common directory and the connection from configurationSource itself.
            ConfigurationBase aConfig = new ConfigurationBase();
            string configRootPath = aConfig.WorkspaceCommonDirectory();
            string configDefaultDbFile = "Configuration\\Default_Database.config";
            string absolutePath = Path.Combine(configRootPath, configDefaultDbFile);

            if (File.Exists(absolutePath))
            {
                this.connectionType = WorkspaceConnectionType.RDBMS;
                XmlTextReader vr = new XmlTextReader(absolutePath);
                try
                {

                    // The extension test ignores case; a .adoconfig source that does not exist
                    // leaves connectionStr unchanged.
                    if (this.configurationSource.ToLower().EndsWith(".adoconfig"))
                    {
                        if (File.Exists(this.configurationSource))
                        {

                            XmlTextReader reader = null;
                            try
                            {
                                reader = new System.Xml.XmlTextReader(this.configurationSource);
                                // Skips the declaration, comments and whitespace until the reader
                                // reaches the first element, whose whole markup becomes the
                                // connection string.
                                while (reader.NodeType != System.Xml.XmlNodeType.Element)
                                {
                                    reader.Read();
                                }

                                this.connectionStr = reader.ReadOuterXml();
                            }
                            catch
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Info, "Workspace", "InitializeWorkspaceFromXmlReader", new InvalidOperationException("Unsupported ADO Connection Type"));
                            }
                            finally
                            {
                                if (reader != null) reader.Close();
                            }
                        }

                    }
                    else
                    {
                        // Any other configuration source is taken verbatim as the connection
                        // string.
                        this.connectionStr = this.configurationSource;
                    }

                    // True keeps the connection string chosen above instead of replacing it with
                    // the spec's DefaultSource.
                    InitializeWorkspaceFromXmlReader(vr, true);

                }
                finally
                {
                    if (vr != null)
                        vr.Close();
                }
            }
            else
            {
                string text1 = "InitializeWorkspaceFromDatabaseConnection: File Not Found. -- " + absolutePath;
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromDatabaseConnection",
                                         new InvalidOperationException(text1));
            }
        }

        public override void InitializeWorkspaceFromWebService()
        {
            if (configurationSource.StartsWith("http://") ||
                configurationSource.StartsWith("https://"))
            {
                this.connectionType = WorkspaceConnectionType.WEBSERVICE;
                InitializeWorkspaceFormWebService(configurationSource);               
            }
            else
            {
                var text = "InitializeWorkspaceFromWebService: Invalid URI specified in configuration source property: \"" +
                    configurationSource + "\".";
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromWebService", new InvalidOperationException(text));
            }
        }

        public override void InitializeWorkspaceFromAdsaService()
        {
            try
            {
                // The prefix test ignores case; a null or empty source goes to the
                // invalid-configuration branch.
                if (!string.IsNullOrEmpty(configurationSource) && configurationSource.ToLower().StartsWith("adsa://"))
                {
                    connectionType = WorkspaceConnectionType.ADSA;

                    // ask ADSA for the configured src.
                    BelneLia.ADSA.Locator.DsaLocator locator;

                    // The locator is a COM object created from its class id; the cast to the
                    // second locator interface decides whether the lookup can be done.
                    Type type = System.Type.GetTypeFromCLSID(new Guid("0075A089-4B64-11D3-9BA3-00E02905D02B"));
                    locator = (BelneLia.ADSA.Locator.DsaLocator)Activator.CreateInstance(type);
                    var aDSADotNetIDispatch2 = (object)locator as BelneLia.ADSA.Locator.IAtDataSourceLocator2;
                    if (aDSADotNetIDispatch2 != null)
                    {
                        string adsa_collection = configurationSource.Substring(7);
                        string queryString = "";
                        // The query part keeps its leading '?' so it can be appended unchanged to
                        // the service URL; "Plant1?workspaceAlias=X" splits into "Plant1" and
                        // "?workspaceAlias=X".
                        int i = adsa_collection.IndexOf('?');
                        if (i >= 0)
                        {
                            queryString = adsa_collection.Substring(i);
                            adsa_collection = adsa_collection.Substring(0, i);
                        }

                        if (!string.IsNullOrEmpty(adsa_collection))
                        {
                            BelneLia.ADSA.Locator.IAtPropertyBagEx pb = aDSADotNetIDispatch2.QueryDataSourceProperties(mmdmAdsaCatId, adsa_collection);
                            string webserver = pb.Read("WebServer");
                            if (!string.IsNullOrEmpty(webserver))
                            {
                                string url = String.Format("{0}/BPCS95WebServices/BPCS95WebService.asmx{1}", webserver, queryString);

                                InitializeWorkspaceFormWebService(url);
                            }
                            else
                            {
                                string z = String.Format("The WebServer property is not specified for the Aspen mMDM ADSA service named \"{0}\".", adsa_collection);
                                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromAdsaService", new ApplicationException(z));
                            }

                        }
                        else
                        {
                            string z = String.Format("Data source name was missing in the specified configuration (configuration: {0}).", configurationSource);
                            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromAdsaService", new ApplicationException(z));


                        }
                    }
                    else
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromAdsaService", new ApplicationException("Failed to get required interface from the ADSA Locator (Missing interface: IAtDataSourceLocator2)."));
                }
                else
                {
                    var text = "InitializeWorkspaceFromAdsaService: Invalid configuration source property: \"" +
                        configurationSource + "\".";
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromAdsaService", new InvalidOperationException(text));
                }
            }
            catch (Exception e)
            {
                string text = @"Error connecting to BELRELIO ADSA service using the specified value: """ +
                   configurationSource + @""".";
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromAdsaService", new InvalidOperationException(text, e));
            }
        }


        /// <summary>
        /// Calls the web service for the workspace specification XML and feeds it to the shared XML
        /// step; the service URL, and an optional alias and version strategy, come from
        /// configSource.
        /// </summary>
        protected void InitializeWorkspaceFormWebService(string configSource)
        {
            XmlTextReader vr = null;
            try
            {
                // Source type and data format come from app settings, with defaults used when a
                // key is absent or empty.
                string mConfigurationSourceType = ConfigurationManager.AppSettings.Get(WEB_SVC_CONFIG_SOURCE_TYPE);
                if (mConfigurationSourceType == null || mConfigurationSourceType.Length == 0)
                {
                    mConfigurationSourceType = "RdbmsViaAdoConfigFile";
                }
                string mDataFormat = ConfigurationManager.AppSettings.Get(WEB_SVC_DATA_FORMAT);
                if (mDataFormat == null || mDataFormat.Length == 0)
                {
                    mDataFormat = "Xml";
                }

                BPCS95WebService belrelio = null;

                if (belrelio == null)
                    belrelio = GetWebServiceForConnections(configSource);


                BPCS95WebServices.ConfigurationSourceTypeEnum cfgType = BPCS95WebServices.ConfigurationSourceTypeEnum.RdbmsViaAdoConfigFile;
                // Enum.Parse here is case-sensitive; a value that does not name a member is
                // silently ignored and the default stays.
                try
                {
                    cfgType = (BPCS95WebServices.ConfigurationSourceTypeEnum)Enum.Parse(typeof(BPCS95WebServices.ConfigurationSourceTypeEnum), mConfigurationSourceType);
                }
                catch
                {
                }

                BPCS95WebServices.DataFormatEnum dataFormat = BPCS95WebServices.DataFormatEnum.Xml;
                try
                {
                    dataFormat = (BPCS95WebServices.DataFormatEnum)Enum.Parse(typeof(BPCS95WebServices.DataFormatEnum), mDataFormat);
                }
                catch
                {
                }

                string wsdl = null;

                // handles URL format: "BPCS95WebService?workspaceAlias=BELRELIOWebAdmin&versionStrategy=Specific(2.2)"
                int argBgnPosition = configSource.IndexOf("?");
                // A '?' at position 0 or absent means no arguments, so the plain specification
                // call is used.
                if (0 < argBgnPosition)
                {
                    // Splitting on both '=' and '&' gives alternating names and values:
                    // "workspaceAlias=A&versionStrategy=Specific(2.2)" yields [workspaceAlias, A,
                    // versionStrategy, Specific(2.2)].
                    string[] args = configSource.Substring(argBgnPosition + 1).Split(new char[] { '=', '&' });

                    if (args.Length >= 2)
                    {
                        string workspaceAlias = null;
                        string versionStrategy = null;

                        // The first name must be workspaceAlias (ignoring case) with a non-empty
                        // value; versionStrategy is read only when a fourth element exists and
                        // stays null otherwise, and any elements beyond four are ignored.
                        if (0 == string.Compare(args[0], "workspaceAlias", true))
                        {
                            workspaceAlias = args[1];
                            if (null != workspaceAlias && workspaceAlias.Length > 0)
                            {
                                if (args.Length >= 4)
                                {
                                    if (0 == string.Compare(args[2], "versionStrategy", true))
                                    {
                                        versionStrategy = args[3];
                                    }
                                    else
                                    {
                                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromWebService2", new ApplicationException(
                                    "The second optional argument \"versionStrategy\" is invalid in the workspace alias URL.  Here is a sample of the supported format: \"" +
                                    "http://localhost\\Belnelia.BELRELIO.S95WebServices\\BPCS95WebService?workspaceAlias=BELRELIOWebAdmin&versionStrategy=Specific(1.2)" + "\"."));
                                    }
                                }
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromWebService2", new ApplicationException(
                                "The first optional argument \"workspaceAlias\" cannot be an empty string in the workspace alias URL.  Here is a sample of the supported format: \"" +
                                "http://localhost\\Belnelia.BELRELIO.S95WebServices\\BPCS95WebService?workspaceAlias=BELRELIOWebAdmin&versionStrategy=Specific(1.2)" + "\"."));
                            }
                        }
                        else
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromWebService2", new ApplicationException(
                        "The first optional argument \"workspaceAlias\" is invalid in the workspace alias URL.  Here is a sample of the supported format: \"" +
                        "http://localhost\\Belnelia.BELRELIO.S95WebServices\\BPCS95WebService?workspaceAlias=BELRELIOWebAdmin&versionStrategy=Specific(1.2)" + "\"."));
                        }


                        // The alias call passes the proxy's own URL plus the alias and the version
                        // strategy, which may be null.
                        wsdl = belrelio.GetWorkspaceSpecificationAsXmlEx(belrelio.Url, cfgType, dataFormat, workspaceAlias, versionStrategy);
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromWebService2", new ApplicationException(
                        "The optional arguments are invalid in the workspace alias URL.  Here is a sample of the supported format: \"" +
                        "http://localhost\\Belnelia.BELRELIO.S95WebServices\\BPCS95WebService?workspaceAlias=BELRELIOWebAdmin&versionStrategy=Specific(1.2)" + "\"."));
                    }
                }
                else
                {
                    wsdl = belrelio.GetWorkspaceSpecificationAsXml(belrelio.Url, cfgType, dataFormat);
                }


                // External resolution is turned off so the returned XML cannot make the reader
                // fetch outside resources.
                vr = new XmlTextReader(new StringReader(wsdl));
                vr.XmlResolver = null;

                // False lets the returned spec's DefaultSource set the connection string.
                InitializeWorkspaceFromXmlReader(vr, false);
            }
            catch (Exception e)
            {
                string text = @"Error connecting to BELRELIO web service using the specified URI: """ +
                    configSource + @""".";
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromWebService2", new InvalidOperationException(text, e));
            }
            finally
            {
                if (vr != null)
                    vr.Close();
            }
        }


        /// <summary>
        /// Returns true as soon as any component's configuration source type is XmlViaCache; used
        /// when choosing the fallback version strategy.
        /// </summary>
        protected bool SomeComponentsUseXmlViaCache()
        {
            // when events/messaging configured, we need version.xml published to support it
            bool result = false;
            if (this.wsSpec != null)
            {
                if (this.wsSpec.ComponentList != null && wsSpec.ComponentList.Count > 0)
                {
                    foreach (IComponentSpecification compSpec in wsSpec.ComponentList.Values)
                    {
                        if (compSpec.ConfigurationSourceType == Belnelia.Enterprise.ConfigurationSourceTypeEnum.XmlViaCache)
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Shared final step for every initialization route: fills wsSpec if needed, picks the
        /// connection string, chooses a version strategy and creates the components.
        /// </summary>
        protected void InitializeWorkspaceFromXmlReader(XmlReader reader, bool ignoreConfigurationSource)
        {
            LogHelper.Debug(diagnosticLog, "Class: Workspace ", "Method: " + "InitializeWorkspaceFromXmlReader ", "");
            // Proceeds with a reader, or without one only when a spec already exists and the
            // configuration source is ignored; any other combination throws ArgumentNullException.
            if ((this.wsSpec != null && ignoreConfigurationSource) || reader != null)
            {
                // To track the error of finding more than one component with the same name.
                bool errorFound = false;

                // An existing spec is reused as is, so the reader is only consumed when wsSpec is
                // still null.
                if (this.wsSpec == null)
                {
                    this.wsSpec = new WorkspaceSpecification();

                    this.wsSpec.Name = this.Name; // this is needed so that Workspace.UDL is put in right dir

                    this.wsSpec.ConfigurationPath = this.configurationPath;
                    this.wsSpec.ConfigurationSource = this.configurationSource;
                    // Name, path and source are set before deserializing because deserialization
                    // uses them; Name is assigned again afterwards so the spec ends with this
                    // workspace's name.
                    this.wsSpec.Deserialize(reader, ignoreConfigurationSource);
                    // incase defaultSource is used, pass in Name
                    this.wsSpec.Name = this.Name;
                }

                // When the source is not ignored, DefaultSource decides the connection: an
                // "adoconfig" file (case ignored, no dot required) is read for its first element's
                // markup, and anything else is used verbatim.
                if (!ignoreConfigurationSource)
                {
                    if (this.wsSpec.DefaultSource.ToLower().EndsWith("adoconfig"))
                    {
                        this.connectionType = WorkspaceConnectionType.RDBMS;
                        string sourceFile = System.IO.Path.GetFullPath(System.IO.Path.Combine(wsSpec.ConfigurationPath, this.wsSpec.DefaultSource));
                        // A missing ADO config file leaves connectionStr unchanged instead of
                        // failing.
                        if (File.Exists(sourceFile))
                        {
                            XmlTextReader vr = null;
                            try
                            {

                                vr = new XmlTextReader(sourceFile);
                                while (vr.NodeType != System.Xml.XmlNodeType.Element)
                                {
                                    vr.Read();
                                }
                                this.connectionStr = vr.ReadOuterXml();
                            }
                            catch
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Info, "Workspace", "InitializeWorkspaceFromXmlReader", new InvalidOperationException("Unsupported ADO Connection Type"));
                            }
                            finally
                            {
                                if (vr != null) vr.Close();
                            }
                        }
                    }
                    else
                        this.connectionStr = this.wsSpec.DefaultSource;
                }

                // Strategy names are compared ignoring case; an unknown name, or "specific" with
                // any negative number, leaves the strategy unset so the fallback below applies.
                switch (this.wsSpec.VersionStrategy.ToLower())
                {
                    case "specific":
                        if (!(this.wsSpec.VersionMajor < 0 || this.wsSpec.VersionMinor < 0
                            || this.wsSpec.VersionBranch < 0 || this.wsSpec.VersionRelease < 0))
                            this.versionStrategy = new SpecifiedVersionStrategy(this.wsSpec.VersionMajor, this.wsSpec.VersionMinor, this.wsSpec.VersionRelease, this.wsSpec.VersionBranch, this.wsSpec.VersionPath);
                        break;

                    case "published":
                        // A negative published branch is replaced by 0; the working case passes
                        // the branch as given.
                        if (this.wsSpec.VersionBranch >= 0)
                            this.versionStrategy = new PublishedVersionStrategy(this.wsSpec.VersionBranch, this.wsSpec.VersionPath);
                        else
                            this.versionStrategy = new PublishedVersionStrategy(0, this.wsSpec.VersionPath);
                        break;

                    case "working":
                        this.versionStrategy = new WorkingVersionStrategy(this.wsSpec.VersionBranch, this.wsSpec.VersionPath);
                        break;
                }

                // Check the other configuration possibilities for determining which version strategy to use...
                if (this.versionStrategy == null)
                {
                    // Fallback: published branch 0 when any component reads XML via cache,
                    // otherwise working branch 0, both with no relative path.
                    if (SomeComponentsUseXmlViaCache())
                        this.versionStrategy = new PublishedVersionStrategy(0, "");
                    else this.versionStrategy = new WorkingVersionStrategy(0, "");
                }

                // Every component is attempted even after an error, so loadStatus collects all
                // problems before the single exception below; components created before a failure
                // stay registered.
                foreach (IComponentSpecification compSpec in wsSpec.ComponentList.Values)
                {
                    if (CreateComponent(this.wsSpec, compSpec))
                        errorFound = true;
                }
                if (errorFound)
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromXmlReader", new ApplicationException(loadStatus));
            }
                
            else
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "InitializeWorkspaceFromXmlReader", new ArgumentNullException("reader"));
        }

        /// <summary>
        /// Returns true when the spec fails a check; each failed check appends its own line to
        /// loadStatus, so a spec clashing on both name and ID adds two lines and is not created.
        /// </summary>
        protected bool CreateComponent(IWorkspaceSpecification wsSpec, IComponentSpecification compSpec)
        {
            LogHelper.Debug(diagnosticLog, "Class: Workspace ", "Method: " + "CreateComponent ", ""); 
            bool errorFound = false;

            if (compSpec != null)
            {
                // Name must be non-null; an empty name is an error, not a skipped check.
                if (compSpec.Name.Length > 0)
                {
                    /*
                     * Check to make sure a component has not been assinged the same name more than 1s.
                     */
                    if (componentByName.ContainsKey(compSpec.Name))
                    {
                        System.Text.StringBuilder b = new System.Text.StringBuilder();
                        b.AppendFormat("Component Name {0} has been assigned to more than one Component\n", compSpec.Name);
                        loadStatus = loadStatus + b; // set the loadStatus to be the returned error.
                        errorFound = true;
                    }
                }
                else
                {
                    System.Text.StringBuilder b = new System.Text.StringBuilder();
                    b.AppendFormat("No Name has been configured for Component Assembly({0}), ClassName({1})\n", compSpec.AssemblyName, compSpec.ClassTypeName);
                    loadStatus = loadStatus + b; // set the loadStatus to be the returned error.
                    errorFound = true;
                }

                /*
                 * Check to make sure a component has not been assinged the same component id.
                 */
                if (compSpec.ID != -1 && componentByID.ContainsKey(compSpec.ID))
                {
                    System.Text.StringBuilder b = new System.Text.StringBuilder();
                    b.AppendFormat("Component ID {0} has been assigned to more than one Component\n", compSpec.ID);
                    loadStatus = loadStatus + b; // set the loadStatus to be the returned error.
                    errorFound = true;
                }


                /*
                 * Check to make sure a component has not been assinged the same guid.
                 */
                if (compSpec.Guid != System.Guid.Empty && componentByGuid.ContainsKey(compSpec.Guid))
                {
                    System.Text.StringBuilder b = new System.Text.StringBuilder();
                    b.AppendFormat("Component Guid {0} has been assigned to more than one Component\n", compSpec.Guid);
                    loadStatus = loadStatus + b; // set the loadStatus to be the returned error.
                    errorFound = true;
                }

                if (!errorFound)
                {
                    string configSrc = compSpec.ConfigurationSource;

                    // Component level checking for VAL schema version
                    if (configSrc != null && configSrc.Length > 0)
                    {
                        string cfgPath = compSpec.FullConfigurationPath;
                        if (cfgPath != null && cfgPath.Length > 0)
                        {
                            // Only udl and adoconfig sources are made absolute under the
                            // component's configuration path; other sources keep their given form.
                            if (configSrc.ToLower().EndsWith("udl") ||
                                configSrc.ToLower().EndsWith("adoconfig"))
                            {
                                configSrc = System.IO.Path.GetFullPath(System.IO.Path.Combine(cfgPath, configSrc));
                            }
                        }

                        // The schema version is validated the first time a given path is seen;
                        // later components sharing that path skip validation.
                        if (configSrc != null && configSrc.Length > 0 && !configFileNames.Contains(configSrc))
                        {
                            // Check with the WorkspaceConfigurationSchema for version to be supported.
                            ValidateSchemaVersion(configSrc);
                            configFileNames.Add(configSrc, configSrc);
                        }

                        ((ComponentSpecification)compSpec).ConfigurationParameters = GetWorkspaceConfigurationParameters(configSrc);
                    }

                    // The spec builds its component against this workspace; a null result is not
                    // treated as an error but is not registered either.
                    IComponent comp = compSpec.CreateComponent(this);

                    if (comp != null)
                    {
                        /*
                         * Store in our associated caches
                         */
                        componentByName.SyncAdd( compSpec.Name, comp);
                        if (compSpec.ID != -1)
                            componentByID.SyncAdd(compSpec.ID, comp);
                        if (compSpec.Guid != System.Guid.Empty)
                            componentByGuid.SyncAdd(compSpec.Guid, comp);
                    }

                }

            }
            return errorFound;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Gets the current version
        /// </summary>
        public override Belnelia.Enterprise.IVersionDefinition CurrentVersion
        {
            // Null when no strategy is set; otherwise the strategy asks this workspace, as version
            // provider, for the version, with entry and exit logged at Trace level.
            get
            {
                Level level = Level.Trace;
                var enteringTime = LogHelper.Entering(diagnosticLog, level, null, "CurrentVersion");
                IVersionDefinition current = null;
                if (versionStrategy != null)
                {
                    current = versionStrategy.GetCurrentVersion(this);
                }
                LogHelper.Exiting(diagnosticLog, level, null, "CurrentVersion", enteringTime, current);
                return current;
            }
        }

        /// <summary>
        /// Gets the path to the current version.  Will return null if no version is specified.
        /// </summary>
        public override string GetCurrentVersionDir(string baseDir)
        {
            // The base directory is handed to the strategy, which joins it with its configured or
            // derived folder.
            if (this.versionStrategy != null)
                return this.versionStrategy.GetCurrentVersionDir(this, baseDir);
            else
                return null;
        }

        /// <summary>
        /// Gets the watcher for the current version.  Will return null if do versioning is being used.
        /// </summary>
        public override ICurrentVersionDirWatcher GetCurrentVersionDirWatcher(string baseDir,
            CurrentVersionDirChangedHandler eventHandler)
        {
            // Only working and published strategies return a watcher; specified, offline and unset
            // strategies return null.
            if (this.versionStrategy != null)
                return this.versionStrategy.GetCurrentVersionDirWatcher(baseDir, eventHandler);
            else
                return null;
        }

        /// <summary>
        /// Gets the Version strategy type
        /// </summary>
        public override VersionStrategyEnum VersionStrategyType
        {
            // Maps the strategy's runtime type to the enum; NoVersions when no strategy is set.
            get
            {
                Belnelia.Enterprise.VersionStrategyEnum strategyType = VersionStrategyEnum.NoVersions;
                if (versionStrategy != null)
                {
                    if (versionStrategy is WorkingVersionStrategy)
                    {
                        strategyType = VersionStrategyEnum.WorkingVersion;
                    }
                    else if (versionStrategy is PublishedVersionStrategy)
                    {
                        strategyType = VersionStrategyEnum.PublishedVersion;
                    }
                    else if (versionStrategy is OfflineVersionStrategy)
                    {
                        strategyType = VersionStrategyEnum.OfflineVersion;
                    }
                    else if (versionStrategy is SpecifiedVersionStrategy)
                    {
                        strategyType = VersionStrategyEnum.SpecificVersion;
                    }
                }
                return strategyType;
            }
        }

        /// <summary>
        /// Read straight from the spec, so wsSpec must be initialized first.
        /// </summary>
        public override string SecurityProviderAssemblyName
        {
            get { return this.wsSpec.SecurityProviderAssemblyName; }
        }
		
		public override string SecurityProviderClassType
        {
            get { return this.wsSpec.SecurityProviderClassType; }
        }

        /// <summary>
        /// Property names are matched ignoring case, and an unknown name returns null; the two
        /// messaging properties need wsSpec set, and SubscribeFlag is returned as "true" or
        /// "false".
        /// </summary>
        public override string GetProperty(string propertyName)
        {
            string value = null;
            switch (propertyName.ToLower())
            {
                case "configurationpath":
                    value = this.configurationPath;
                    break;

                case "messagingconfigurationpath":
                    value = this.wsSpec.MessagingConfigurationPath;
                    break;

                case "subscribeflag":
                    value = (this.wsSpec.SubscribeFlag ? "true" : "false");
                    break;
            }
            return value;
        }

        /// <summary>
        /// True only for PublishedVersionStrategy instances; working, specified, offline and unset
        /// strategies give false.
        /// </summary>
        public override bool IsPublishedVersionStrategy
        {
            get { return versionStrategy is PublishedVersionStrategy; }
        }

        #endregion
    }
}
