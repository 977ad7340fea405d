using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.BPCS95WebServices;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// The base of a workspace: it holds the components (repository controllers) that its
	/// specification lists, answers finds over them, and serves them as their component services.
	/// How the specification is read (configuration file, database, web service, ADSA) and the
	/// version strategy are the derived class's.
	/// </summary>
	public abstract class WorkspaceBase : IWorkspace, IWorkspaceControl, IComponentServices, IVersionProvider
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(WorkspaceBase));

		protected WorkspaceSpecification wsSpec;
		protected WorkspaceConnectionType connectionType = WorkspaceConnectionType.Undefined;
		protected string connectionStr = "";
		protected string configurationPath = "";
		protected string configurationSource = "";
		protected string configurationAttributes = "";
		protected string loadStatus = "";
		protected readonly Hashtable componentByName = new Hashtable();
		protected readonly Hashtable componentByID = new Hashtable();
		protected readonly Hashtable componentByGuid = new Hashtable();
		protected readonly Hashtable configFileNames = new Hashtable();
		private readonly Hashtable schemaVersions = new Hashtable();
		private readonly Hashtable clients = new Hashtable();
		private IWorkspaceDefinition workspaceDef;
		private IHostServices hostServices;
		private string name = "";
		private bool disconnected;
		private Exception initializeException;
		private int lastCookie;
		private bool initializeDone;

		protected WorkspaceBase()
		{
		}

		/// <summary>
		/// A view of source sharing its specification and components; a disconnected one is read-only.
		/// </summary>
		protected WorkspaceBase(WorkspaceBase source, bool disconnected)
		{
			this.wsSpec = source.wsSpec;
			this.connectionType = source.connectionType;
			this.connectionStr = source.connectionStr;
			this.configurationPath = source.configurationPath;
			this.configurationSource = source.configurationSource;
			this.configurationAttributes = source.configurationAttributes;
			this.name = source.name;
			this.disconnected = disconnected;
			foreach (DictionaryEntry e in source.componentByName) componentByName.Add(e.Key, e.Value);
			foreach (DictionaryEntry e in source.componentByID) componentByID.Add(e.Key, e.Value);
			foreach (DictionaryEntry e in source.componentByGuid) componentByGuid.Add(e.Key, e.Value);
		}

		#region What the derived workspace provides

		public abstract void InitializeWorkspaceFromWorkspaceDef(IWorkspaceDefinition workspaceDef);
		public abstract void InitializeWorkspaceFromConfigFile();
		public abstract void InitializeWorkspaceFromDatabaseConnection();
		public abstract void InitializeWorkspaceFromWebService();
		public abstract void InitializeWorkspaceFromAdsaService();
		public abstract IVersionDefinition CurrentVersion { get; }
		public abstract string GetCurrentVersionDir(string baseDir);
		public abstract ICurrentVersionDirWatcher GetCurrentVersionDirWatcher(string baseDir, CurrentVersionDirChangedHandler eventHandler);
		public abstract VersionStrategyEnum VersionStrategyType { get; }
		public abstract string SecurityProviderAssemblyName { get; }
		public abstract string SecurityProviderClassType { get; }
		public abstract string GetProperty(string propertyName);
		public abstract bool IsPublishedVersionStrategy { get; }

		#endregion

		#region IWorkspaceControl

		public IHostServices HostServices
		{
			set { hostServices = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// The exception the last Initialize ended with, null when it succeeded.
		/// </summary>
		public Exception InitializeException
		{
			get { return initializeException; }
		}

		public void Setup(string configurationPath, string configurationSource, string configurationAttributes)
		{
			this.configurationPath = configurationPath ?? "";
			this.configurationSource = configurationSource ?? "";
			this.configurationAttributes = configurationAttributes ?? "";
		}

		public void Setup(IWorkspaceDefinition workspaceDef)
		{
			this.workspaceDef = workspaceDef;
			Setup(workspaceDef.ConfigurationPath, workspaceDef.ConfigurationSource, workspaceDef.ConfigurationAttributes);
		}

		/// <summary>
		/// Reads the specification from where Setup said and creates the components, then tells
		/// the connected clients whether it worked.
		/// </summary>
		public void Initialize()
		{
			initializeException = null;
			try
			{
				string source = configurationSource.ToLower();
				if (workspaceDef != null)
					InitializeWorkspaceFromWorkspaceDef(workspaceDef);
				else if (source.StartsWith("http://") || source.StartsWith("https://"))
					InitializeWorkspaceFromWebService();
				else if (source.StartsWith("adsa://"))
					InitializeWorkspaceFromAdsaService();
				else if (source.StartsWith("<ado_config>") || source.EndsWith(".adoconfig"))
					InitializeWorkspaceFromDatabaseConnection();
				else
				{
					if (connectionType == WorkspaceConnectionType.Undefined)
						connectionType = WorkspaceConnectionType.XmlFiles;
					InitializeWorkspaceFromConfigFile();
				}
			}
			catch (Exception e)
			{
				initializeException = e;
				loadStatus = loadStatus + e.Message + "\n";
				diagnosticLog.Error("Workspace initialization failed", e);
			}
			lock (clients) initializeDone = true;
			foreach (IWorkspaceClientConnection client in ClientConnections())
			{
				client.OnWorkspaceInitialization(initializeException != null, loadStatus);
			}
		}

		/// <summary>
		/// A client connecting after Initialize has ended is told its outcome at once.
		/// </summary>
		public IWorkspace Connect(IWorkspaceClient workspaceClient, ref int cookie)
		{
			WorkspaceClientConnection connection;
			bool done;
			lock (clients)
			{
				cookie = ++lastCookie;
				connection = new WorkspaceClientConnection(this, workspaceClient, cookie);
				clients[cookie] = connection;
				done = initializeDone;
			}
			if (done && workspaceClient != null)
				connection.OnWorkspaceInitialization(initializeException != null, loadStatus);
			return connection;
		}

		public void Close(int cookie)
		{
			lock (clients)
			{
				clients.Remove(cookie);
			}
		}

		private IWorkspaceClientConnection[] ClientConnections()
		{
			lock (clients)
			{
				IWorkspaceClientConnection[] result = new IWorkspaceClientConnection[clients.Count];
				clients.Values.CopyTo(result, 0);
				return result;
			}
		}

		#endregion

		#region Loading support for the derived workspace

		/// <summary>
		/// The connection string a data source names: the OLE DB init string of a .udl file, the
		/// root element of an .adoconfig file, or else the source itself.
		/// </summary>
		protected string ExtractConnectionString(string path, string source)
		{
			if (string.IsNullOrEmpty(source))
				return "";
			string lower = source.ToLower();
			if (lower.EndsWith(".udl") || lower.EndsWith(".adoconfig"))
			{
				string file = Path.GetFullPath(Path.Combine(path ?? "", source));
				if (!File.Exists(file))
					return source;
				if (lower.EndsWith(".udl"))
				{
					// A data link file: comment lines start with ';', the init string follows them.
					foreach (string line in File.ReadAllLines(file))
					{
						string trimmed = line.Trim();
						if (trimmed.Length > 0 && !trimmed.StartsWith(";") && !trimmed.StartsWith("["))
							return trimmed;
					}
					return "";
				}
				XmlTextReader reader = new XmlTextReader(file);
				try
				{
					reader.XmlResolver = null;
					reader.MoveToContent();
					return reader.ReadOuterXml();
				}
				finally
				{
					reader.Close();
				}
			}
			return source;
		}

		/// <summary>
		/// Reads, once per database source, the schema version that the components' adapters check.
		/// File and web sources have no schema version.
		/// </summary>
		protected void ValidateSchemaVersion(string configSource)
		{
			string lower = configSource.ToLower();
			if ((lower.EndsWith(".udl") || lower.EndsWith(".adoconfig")) && !schemaVersions.ContainsKey(configSource))
			{
				schemaVersions[configSource] = new DbSchemaVersion(configSource);
			}
		}

		/// <summary>
		/// The configuration parameters the workspace gives the components of a data source:
		/// the workspace's own configuration parameter elements, by name.
		/// </summary>
		protected IDictionary GetWorkspaceConfigurationParameters(string configSource)
		{
			Hashtable parameters = new Hashtable();
			if (wsSpec != null)
			{
				foreach (DictionaryEntry entry in wsSpec.ConfigurationAttributes)
				{
					parameters[entry.Key] = entry.Value;
				}
			}
			return parameters;
		}

		protected BPCS95WebService GetWebServiceForConnections(string url)
		{
			return RepositoryAdapterXMLFile.GetWebServiceConnection(url);
		}

		#endregion

		#region IWorkspace

		public object Find(Type componentType)
		{
			foreach (object component in componentByName.Values)
			{
				if (componentType.IsInstanceOfType(component))
					return component;
			}
			return null;
		}

		/// <summary>
		/// A component named by an identity query, else the item that the first component able to
		/// process the query finds.
		/// </summary>
		public object Find(IQuery query)
		{
			object component = FindComponent(query);
			if (component != null)
				return component;
			foreach (object c in componentByName.Values)
			{
				IQueryProcessor processor = c as IQueryProcessor;
				if (processor == null)
					continue;
				object found = processor.Find(query);
				if (found != null)
					return found;
			}
			return null;
		}

		public object FindComponent(IQuery query)
		{
			// A component is named by its identity, or by an identity query (the class component
			// is looked up as IdentityQuery("", 130000, ...)).
			IIdentity identity = query as IIdentity;
			IIdentityQuery identityQuery = query as IIdentityQuery;
			if (identity == null && identityQuery == null)
				return null;
			int id = identity != null ? identity.ID : identityQuery.ID;
			Guid guid = identity != null ? identity.Guid : identityQuery.Guid;
			string name = identity != null ? identity.Name : identityQuery.Name;
			if (id != 0 && componentByID.ContainsKey(id))
				return componentByID[id];
			if (guid != Guid.Empty && componentByGuid.ContainsKey(guid))
				return componentByGuid[guid];
			if (!string.IsNullOrEmpty(name) && componentByName.ContainsKey(name))
				return componentByName[name];
			return null;
		}

		public IAsyncRequestStatus AsyncRequest(string XMLRequest)
		{
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AsyncRequest", new NotSupportedException("This workspace runs no asynchronous requests."));
		}

		public IDictionary ComponentNameList
		{
			get { return (IDictionary)componentByName.Clone(); }
		}

		/// <summary>
		/// One row per component: its name, type and assembly.
		/// </summary>
		public DataSet AssemblyAttributes()
		{
			DataSet set = new DataSet("AssemblyAttributes");
			DataTable table = set.Tables.Add("Components");
			table.Columns.Add("Name");
			table.Columns.Add("Type");
			table.Columns.Add("Assembly");
			foreach (DictionaryEntry e in componentByName)
			{
				Assembly a = e.Value.GetType().Assembly;
				table.Rows.Add(e.Key, e.Value.GetType().FullName, a.GetName().FullName);
			}
			return set;
		}

		public Type LookupControllerType(Type itemType)
		{
			foreach (object component in componentByName.Values)
			{
				IRepositoryController controller = component as IRepositoryController;
				if (controller != null && controller.CanProcess(typeof(IQuery), itemType))
					return controller.ControllerType;
			}
			return null;
		}

		public Type LookupItemType(string componentTypeName)
		{
			foreach (object component in componentByName.Values)
			{
				IComponentServices services = component as IComponentServices;
				Type type = services == null ? null : services.LookupItemType(componentTypeName);
				if (type != null)
					return type;
			}
			return Type.GetType(componentTypeName);
		}

		public string GetItemTypeIdentifier(Type itemType)
		{
			return itemType == null ? null : itemType.FullName;
		}

		public IChangedItem[] FindChangedItems(IChangedItemQuery query)
		{
			ArrayList items = new ArrayList();
			foreach (object component in componentByName.Values)
			{
				IRepositoryController controller = component as IRepositoryController;
				if (controller != null)
					items.AddRange(controller.FindChangedItems(query));
			}
			return (IChangedItem[])items.ToArray(typeof(IChangedItem));
		}

		public IChangedItemsInformationEx GetChangedItemsInformation(IRepository[] repositoryList, IChangedItemQuery query)
		{
			return new ChangedItemsInformationBuilder(repositoryList, query);
		}

		public bool IsWorkspaceInstanceSecurity
		{
			get { return !string.IsNullOrEmpty(SecurityProviderAssemblyName); }
		}

		public bool IsWorkspaceOffline
		{
			get { return disconnected || VersionStrategyType == VersionStrategyEnum.Offline; }
		}

		public bool IsWorkspaceReadOnly
		{
			get { return IsWorkspaceOffline || VersionStrategyType != VersionStrategyEnum.Working; }
		}

		public bool IsWorkspacePublishable
		{
			get { return !IsWorkspaceReadOnly; }
		}

		public WorkspaceConnectionType ConnectionType
		{
			get { return connectionType; }
		}

		public IWorkspaceVersionInformation WorkspaceVersionInformation
		{
			get
			{
				IVersionDefinition version = CurrentVersion;
				if (version != null && VersionStrategyType == VersionStrategyEnum.Specific)
					return new WorkspaceVersionInformation(Name, connectionType, version.MajorVersion, version.MinorVersion, version.ReleaseVersion);
				return new WorkspaceVersionInformation(Name, connectionType,
					VersionStrategyType == VersionStrategyEnum.Published ? VersionStrategyEnum.Published : VersionStrategyEnum.Working);
			}
		}

		public string OdmServerKey()
		{
			return GetProperty("OdmServerKey");
		}

		#endregion

		#region IComponentServices

		public string ConnectionString
		{
			get { return connectionStr; }
		}

		public string ConfigurationSource
		{
			get { return configurationSource; }
		}

		public IIdentifierConverter IdentifierConverter
		{
			get { return new IdentifierConverter(componentByID); }
		}

		/// <summary>
		/// The workspace itself, the identity generation service its adapters draw new IDs from
		/// (one for the workspace, as SimulatedComponentServices keeps one), or a component.
		/// </summary>
		public object GetService(Type serviceType)
		{
			if (serviceType.IsInstanceOfType(this))
				return this;
			if (serviceType == typeof(UniqueIdentityGeneration))
			{
				lock (componentByName)
				{
					if (uniqueIdGeneration == null)
						uniqueIdGeneration = new UniqueIdentityGeneration(false);
					return uniqueIdGeneration;
				}
			}
			return Find(serviceType);
		}

		private UniqueIdentityGeneration uniqueIdGeneration;

		public IEnumerable GetComponentList()
		{
			return new ArrayList(componentByName.Values);
		}

		/// <summary>
		/// The user's ID as the first component that keeps users knows it; 0 when none does.
		/// </summary>
		public int GetUserID(System.Security.Principal.IIdentity userIdentity)
		{
			foreach (object component in componentByName.Values)
			{
				IRepositoryController controller = component as IRepositoryController;
				if (controller != null)
				{
					int id = controller.GetUserID(userIdentity);
					if (id != 0)
						return id;
				}
			}
			return 0;
		}

		public void GenerateEnterpriseEvents(IEnterpriseEvent[] enterpriseEvents)
		{
			foreach (IWorkspaceClientConnection client in ClientConnections())
			{
				client.OnEnterpriseEvents(enterpriseEvents);
			}
		}

		/// <summary>
		/// Resolves "Component.Collection.Item" identifiers through the component the first part names.
		/// </summary>
		public object ParseIdentifier(Hashtable joinedRepos, string identifier, DateTime at,
			ref object repository, ref object collection, ref object repositoryItem)
		{
			string[] parts = identifier.Split('.');
			IRepositoryController controller = componentByName[parts[0]] as IRepositoryController;
			if (controller == null)
				return null;
			object[] identifiers = new object[parts.Length];
			parts.CopyTo(identifiers, 0);
			return controller.ParseIdentifier(joinedRepos, identifier, identifiers, null, null, at,
				ref repository, ref collection, ref repositoryItem);
		}

		public IDbSchemaVersion GetDbSchemaVersion(string configSource)
		{
			ValidateSchemaVersion(configSource);
			return (IDbSchemaVersion)schemaVersions[configSource];
		}

		public IQueryProcessor QueryProcessor
		{
			get { return null; }
		}

		public DateTime LatestModifyDate
		{
			get
			{
				DateTime latest = DateTime.MinValue;
				foreach (object component in componentByName.Values)
				{
					IRepositoryController controller = component as IRepositoryController;
					if (controller != null && controller.LastModifiedTime > latest)
						latest = controller.LastModifiedTime;
				}
				return latest;
			}
		}

		#endregion

		#region IVersionProvider

		/// <summary>
		/// The working version of a branch: the data as it is, with no published number, identified as the
		/// base version row (ATBPCVersionHist fkID 0) that new items are written under.
		/// </summary>
		public IVersionDefinition WorkingVersion(int branch)
		{
			SimpleVersionDefinition version = new SimpleVersionDefinition(0, 0, 0, branch, ApprovedStatus.NotApproved, VersionStatus.Active);
			version.VersionIdentification = 0;
			return version;
		}

		/// <summary>
		/// The latest published version of a branch, as the component that keeps versions knows it.
		/// </summary>
		public IVersionDefinition PublishedVersion(int branch)
		{
			foreach (object component in componentByName.Values)
			{
				IVersionProvider provider = component as IVersionProvider;
				if (provider != null && provider != this)
					return provider.PublishedVersion(branch);
			}
			return null;
		}

		public IVersionDefinition GetSpecificVersion(int major, int minor, int release, int branch)
		{
			foreach (object component in componentByName.Values)
			{
				IVersionProvider provider = component as IVersionProvider;
				if (provider != null && provider != this)
					return provider.GetSpecificVersion(major, minor, release, branch);
			}
			return new SimpleVersionDefinition(major, minor, release, branch, ApprovedStatus.Approved, VersionStatus.Published);
		}

		#endregion
	}
}
