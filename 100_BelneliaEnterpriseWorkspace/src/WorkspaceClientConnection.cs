/*
 * Presents one client's view of a shared workspace. Nearly every member forwards to the wrapped
 * IWorkspace, while the On* methods carry notifications the other way, packing them into
 * IWorkspaceEvent arrays for the IWorkspaceClient. Members of optional interfaces first test the
 * workspace with `is`. When it lacks the interface, they fall back to null, false, a no-op,
 * granted access or a NotSupportedException, depending on the member. IComponentServices,
 * IVersionProvider and IWorkspaceControl members cast without a test, so on a workspace lacking
 * them the call throws InvalidCastException. Close hands the constructor's cookie back through
 * IWorkspaceControl.Close.
 */
using System;
using System.Collections;
using Belnelia.Enterprise;							
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Workspace
{
	public class WorkspaceClientConnection : IWorkspace, IWorkspaceClientConnection, IVersionProvider, IDisconnectableWorkspace, ICustomProperty, ISubscribeControl, IAccessControl, 
		IVersionPublishServices, IVersionUpdateLog, IVersionUpdateControl, IComponentServices
	{
		/// <summary>
		/// The workspace every forwarding member calls; the constructor sets it and nothing in this
		/// class replaces it.
		/// </summary>
		private IWorkspace						workspace;

		/// <summary>
		/// Receives the events built by OnWorkspaceInitialization and OnWorkspaceVersionChange, and
		/// the array passed to OnEnterpriseEvents.
		/// </summary>
		private IWorkspaceClient				workspaceClient;

		/// <summary>
		/// Kept only to be passed to IWorkspaceControl.Close when this connection closes.
		/// </summary>
		private int								cookie;

		/// <summary>
		/// Holds the last value given to HibernateConnection; it is 1000 until that method is
		/// called.
		/// </summary>
		private int								hibernateTimeout=1000;

		public	WorkspaceInitializationDel		workspaceInitializationDelegate;

		public	WorkspaceVersionChangeDel		workspaceVersionChangeDelegate;

		public	EnterpriseEventsDel				enterpriseEventsDelegate;

		/// <summary>
		/// Written only by IsWorkspaceReadable, which clears it at the start of each read and
		/// stores any exception its access check throws.
		/// </summary>
		private	System.Exception				lastError;

		#region IWorkspaceClientConnection Implementation

		public WorkspaceClientConnection( IWorkspace workspace, IWorkspaceClient workspaceClient, int cookie )
		{
			this.workspace = workspace;
			this.workspaceClient = workspaceClient;
			this.cookie = cookie;
		}

		/// <summary>
		/// Sends one WorkspaceCreation event whose data is LoadError. WorkspaceClientShim casts
		/// that data to bool and, when it is true and the shim has a workspace name, deletes that
		/// workspace from its host before passing the event on.
		/// </summary>
		public void OnWorkspaceInitialization(bool LoadError, string Status)
		{
			IWorkspaceEvent[] events = new IWorkspaceEvent[] { 
				new WorkspaceEvent(
				(int)WorkspaceEventTypes.WorkspaceCreation, 
				"Workspace", 
				Status, 
				LoadError ) };

			workspaceClient.WorkspaceEvent( events ); 
		}

		/// <summary>
		/// Boxes the two numbers into an object array, so a listener reads element 0 as major and
		/// element 1 as minor; for 3 and 2 the event carries {3, 2} with an empty status string.
		/// </summary>
		public void OnWorkspaceVersionChange(int majorVersion, int minorVersion)
		{
			object [] eventData = new object[] { majorVersion, minorVersion };

			IWorkspaceEvent[] events = new IWorkspaceEvent[] { 
				new WorkspaceEvent(
				(int)WorkspaceEventTypes.VersionChange, 
				"Workspace", 
				string.Empty, 
				eventData ) };

			workspaceClient.WorkspaceEvent( events ); 
		}

		/// <summary>
		/// The array goes to the client unchanged, with no filtering.
		/// </summary>
		public void OnEnterpriseEvents( IEnterpriseEvent [] enterpriseEvents)
		{
			workspaceClient.EnterpriseEvents( enterpriseEvents );
		}

		#endregion

		/// <summary>
		/// Returns null rather than throwing when the wrapped workspace cannot produce a
		/// disconnected copy.
		/// </summary>
		public IWorkspace CreateDisconnectedWorkspace()
		{
			if(workspace is IDisconnectableWorkspace)
				return ((IDisconnectableWorkspace)workspace).CreateDisconnectedWorkspace();
			return null;
		}

		public object Find(IQuery query)
		{															
			return workspace.Find(query);
		}

		public object Find(Type componentType) 
		{					
			return workspace.Find(componentType);
		}

		public IAsyncRequestStatus AsyncRequest(String XMLRequest) 
		{
			return workspace.AsyncRequest(XMLRequest);
		}

		public System.Collections.IDictionary ComponentNameList
		{
			get	{ return workspace.ComponentNameList; }
		}

		public String Name
		{
			get{ return workspace.Name; }
			set{ workspace.Name = value; }
		}

		public System.Data.DataSet AssemblyAttributes() 
		{
			return workspace.AssemblyAttributes();
		}

		public Type LookupControllerType( Type itemType )
		{
			return workspace.LookupControllerType( itemType );
		}

		public IChangedItem[] FindChangedItems( IChangedItemQuery query )
		{
			return workspace.FindChangedItems( query );
		}

		public IChangedItemsInformationEx GetChangedItemsInformation( Belnelia.Enterprise.Repository.IRepository[] repositoryList, IChangedItemQuery query )
		{
			return workspace.GetChangedItemsInformation( repositoryList, query );
		}


		public bool IsWorkspaceInstanceSecurity
		{
			get { return workspace.IsWorkspaceInstanceSecurity; }
		}

		public bool IsWorkspaceOffline
		{
			get { return workspace.IsWorkspaceOffline; }
		}

		public bool IsWorkspaceReadOnly
		{
			get { return workspace.IsWorkspaceReadOnly; }
		}
		public bool IsWorkspacePublishable
		{
			get { return workspace.IsWorkspacePublishable; }
		}


		/// <summary>
		/// The cast is unchecked, so a workspace without IWorkspaceControl throws
		/// InvalidCastException here instead of closing.
		/// </summary>
		public void Close()
		{
			((IWorkspaceControl)workspace).Close(cookie);
		}
		
		/// <summary>
		/// Only stores the timeout in hibernateTimeout; no call reaches the workspace.
		/// </summary>
		public void HibernateConnection(int timeout)
		{
			this.hibernateTimeout = timeout;
		}

		/// <summary>
		/// Always returns null, whatever the wrapped workspace holds.
		/// </summary>
		public IDictionary GetPropertyBag()
		{
			return null;
		}


		/// <summary>
		/// Uses the wrapped workspace itself as the securable object and goes through the
		/// three-argument overload, so the same rule applies: with access control off the answer is
		/// true.
		/// </summary>
		public bool AccessCheck(StandardPermissionEnum permission, bool auditFlag) 
		{
			return AccessCheck(workspace, permission, auditFlag);
		}

		/// <summary>
		/// Never throws. accessBoolean starts at true and stays true when access control is off or
		/// when AccessCheck throws, in which case the exception lands in lastError. For example, a
		/// workspace whose check throws a SecurityException is reported readable, and LastError
		/// then holds that exception.
		/// </summary>
		public bool IsWorkspaceReadable
		{
			get 
			{
				bool accessBoolean = true;

				lastError = null;

				try
				{
					if (this.AccessControlEnabled) 
					{
						accessBoolean = this.AccessCheck(StandardPermissionEnum.Input, false);
					}
				}
				catch (System.Exception ex)
				{
					lastError = ex;
				}

				return accessBoolean;
			}
		}

		/// <summary>
		/// Reflects only the most recent IsWorkspaceReadable read; it is null after a read whose
		/// check did not throw.
		/// </summary>
		public System.Exception LastError 
		{ 
			get	{ return this.lastError; }
		}

		#region IVersionProvider Implementation

		/// <summary>
		/// IVersionProvider is cast without a type test, unlike the optional interfaces below, so
		/// these three members throw InvalidCastException on a workspace that lacks it.
		/// </summary>
		public IVersionDefinition GetSpecificVersion(Int32 major, Int32 minor, Int32 release, Int32 branch) 
		{
			return ((IVersionProvider)workspace).GetSpecificVersion(major, minor, release, branch); 
		}

		public IVersionDefinition WorkingVersion(Int32 branch) 
		{ 
			return ((IVersionProvider)workspace).WorkingVersion(branch); 
		}

		public IVersionDefinition PublishedVersion(Int32 branch) 
		{ 
			return ((IVersionProvider)workspace).PublishedVersion(branch); 
		}

		#endregion

		#region ICustomProperty Implementation

		/// <summary>
		/// Returns null for every name when the workspace lacks ICustomProperty, so a null result
		/// does not tell a missing property from an unsupported workspace.
		/// </summary>
		public string GetProperty(string propertyName) 
		{ 
			if (workspace is ICustomProperty)
				return ((ICustomProperty)workspace).GetProperty(propertyName); 

			return null;
		}

		#endregion

		#region ISubscribeControl Implementation

		/// <summary>
		/// Does nothing when the workspace lacks ISubscribeControl; StopSubscribing behaves the
		/// same way.
		/// </summary>
		public void StartSubscribing() 
		{
			if (workspace is ISubscribeControl)
				((ISubscribeControl)workspace).StartSubscribing();
		}
    
		public void StopSubscribing() 
		{
			if (workspace is ISubscribeControl)
				((ISubscribeControl)workspace).StopSubscribing();
		}

		/// <summary>
		/// The &amp;&amp; short-circuits, so the cast runs only after the type test passes, and the
		/// answer is false when unsupported; Subscribing follows the same pattern.
		/// </summary>
		public bool CanSubscribe 
		{
			get { return workspace is ISubscribeControl && ((ISubscribeControl)workspace).CanSubscribe; }
		}
		public bool Subscribing
		{
			get { return workspace is ISubscribeControl && ((ISubscribeControl)workspace).Subscribing; }
		}

		#endregion

		#region IAccessControl Implementation

		/// <summary>
		/// Returns true unless access control is enabled and the workspace implements
		/// IAccessControl. Because AccessControlEnabled already requires IAccessControl, the inner
		/// type test always passes once reached.
		/// </summary>
		public bool AccessCheck(object securableObject, StandardPermissionEnum permission, bool auditFlag) 
		{
			bool accessBoolean = true;

			if (this.AccessControlEnabled)
			{
				if (workspace is IAccessControl)
					accessBoolean = ((IAccessControl)workspace).AccessCheck(securableObject, permission, 
						auditFlag);
			}

			return accessBoolean;
		}

		public bool AccessControlEnabled
		{
			get { return workspace is IAccessControl && ((IAccessControl)workspace).AccessControlEnabled; }
		}

		#endregion

		#region IVersionPublishServices Implementation

		/// <summary>
		/// Unlike the other optional interfaces, the publish services throw NotSupportedException
		/// instead of returning a default, and the three methods below do the same.
		/// </summary>
		public string PublishedVersionRootPath
		{
			get 
			{
				if (workspace is IVersionPublishServices)
					return ((IVersionPublishServices)workspace).PublishedVersionRootPath; 

				throw new NotSupportedException("Workspace does not support the IVersionPublishServices Interface.");
			}
		}

		public string GetPublishedVersionFolderName(IVersionDefinition versionInfo) 
		{ 
			if (workspace is IVersionPublishServices)
				return ((IVersionPublishServices)workspace).GetPublishedVersionFolderName(versionInfo); 

			throw new NotSupportedException("Workspace does not support the IVersionPublishServices Interface.");
		}

		public string GetPublishedVersionFolderName(int majorVersion, int minorVersion) 
		{ 
			if (workspace is IVersionPublishServices)
				return ((IVersionPublishServices)workspace).GetPublishedVersionFolderName(majorVersion, minorVersion); 
				
			throw new NotSupportedException("Workspace does not support the IVersionPublishServices Interface.");
		}

		public void WriteConfigurationFile(string publishRoot, string publishVersion) 
		{
			if (workspace is IVersionPublishServices)
				((IVersionPublishServices)workspace).WriteConfigurationFile(publishRoot, publishVersion); 
			else
				throw new NotSupportedException("Workspace does not support the IVersionPublishServices Interface.");
		}

		#endregion
		
		#region IVersionUpdateLog Implementation

		/// <summary>
		/// A null result means the workspace lacks IVersionUpdateLog, not that its log is empty.
		/// </summary>
		public LogEntry[] VersionUpdateLog 
		{ 
			get 
			{
				if (workspace is IVersionUpdateLog)
					return ((IVersionUpdateLog)workspace).VersionUpdateLog; 
	
				return null;
			}
		}
		#endregion

		#region IVersionUpdateControl Implementation

		public bool IsPublishedVersionStrategy
		{
			get { return workspace is IVersionUpdateControl && ((IVersionUpdateControl)workspace).IsPublishedVersionStrategy; }
		}
		public bool VersionUpdatePollEnableFlag
		{
			get { return workspace is IVersionUpdateControl && ((IVersionUpdateControl)workspace).VersionUpdatePollEnableFlag; }
		}
		/// <summary>
		/// The property is virtual. Its setter drops the value without error when the workspace
		/// lacks IVersionUpdateControl, so a later read still returns false.
		/// </summary>
		public virtual bool VersionUpdatePollActivateFlag
		{
			get { return workspace is IVersionUpdateControl && ((IVersionUpdateControl)workspace).VersionUpdatePollActivateFlag; }
			set 
			{ 
				if (workspace is IVersionUpdateControl)
					((IVersionUpdateControl)workspace).VersionUpdatePollActivateFlag = value;
			}
		}
		#endregion

		#region IComponentServices Implementation

		/// <summary>
		/// Each IComponentServices member below casts without a type test and has no fallback, so
		/// each one throws InvalidCastException on a workspace that lacks the interface.
		/// </summary>
		public void GenerateEnterpriseEvents( IEnterpriseEvent[] enterpriseEvents )
		{
			((IComponentServices)this.workspace).GenerateEnterpriseEvents( enterpriseEvents );
		}

		public IVersionDefinition CurrentVersion
		{
			get { return ((IComponentServices)workspace).CurrentVersion; }
		}

		public string GetCurrentVersionDir(string baseDir)
		{
			return ((IComponentServices)workspace).GetCurrentVersionDir(baseDir);
		}

		public int GetUserID(System.Security.Principal.IIdentity userIdentity) 
		{ 
			return ((IComponentServices)workspace).GetUserID(userIdentity); 
		}


		public VersionStrategyEnum VersionStrategyType
		{
			get { return ((IComponentServices)workspace).VersionStrategyType; }
		}

		public System.Collections.IEnumerable GetComponentList()
		{
			return ((IComponentServices)workspace).GetComponentList();
		}

		public string ConnectionString
		{
			get{ return ((IComponentServices)workspace).ConnectionString; }
		}

		public string ConfigurationSource
		{
			get{ return ((IComponentServices)workspace).ConfigurationSource; }
		}
        
		/// <summary>
		/// ConnectionType, WorkspaceVersionInformation, LookupItemType and GetItemTypeIdentifier
		/// come from IWorkspace itself and need no cast.
		/// </summary>
		public WorkspaceConnectionType ConnectionType
		{
			get { return this.workspace.ConnectionType; }
		}
		public IWorkspaceVersionInformation WorkspaceVersionInformation
		{
			get { return this.workspace.WorkspaceVersionInformation; }
		}

		public Type LookupItemType( string componentTypeName )
		{
			return this.workspace.LookupItemType( componentTypeName );
		}

		public string GetItemTypeIdentifier( Type itemType )
		{
			return this.workspace.GetItemTypeIdentifier( itemType );
		}
		public IIdentifierConverter IdentifierConverter
		{
			get { return ((IComponentServices)workspace).IdentifierConverter; }
		}

		public ICurrentVersionDirWatcher GetCurrentVersionDirWatcher(string baseDir, 
			CurrentVersionDirChangedHandler eventHandler)
		{
			return ((IComponentServices)this.workspace).GetCurrentVersionDirWatcher(baseDir, eventHandler);
		}

		/// <summary>
		/// The ref arguments pass straight through, so whatever the workspace stores in repository,
		/// collection and repositoryItem reaches the caller's variables.
		/// </summary>
		public object ParseIdentifier( Hashtable joinedRepos, string identifier,  DateTime at, ref object repository, ref object collection, ref object repositoryItem )
		{
			return ((IComponentServices)this.workspace).ParseIdentifier( joinedRepos, identifier, at, ref repository, ref collection, ref repositoryItem );
		}

		public object GetService(Type serviceType)
		{
			return ((IComponentServices)this.workspace).GetService(serviceType);
		}

		/// <summary>
		/// Returns null for any configSource without asking the workspace.
		/// </summary>
		public IDbSchemaVersion GetDbSchemaVersion( string configSource )
		{
			return null;
		}

		public object FindComponent(IQuery query)
		{
			return ((IComponentServices)this.workspace).FindComponent(query);
		}

		public IQueryProcessor QueryProcessor 
		{
			get	{ return ((IComponentServices)this.workspace).QueryProcessor; }
		}

		public DateTime LatestModifyDate
		{
			get{ return ((IComponentServices)this.workspace).LatestModifyDate; }
		}

		#endregion

		public string OdmServerKey()
		{
			return this.workspace.OdmServerKey();
		}
	}
}
