using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Forwards workspace-level questions to the wrapped workspace and answers component and
	/// controller lookups from its own tables.
	/// </summary>
	public class WorkspaceShell : IWorkspace
	{
		#region Private Members

		private readonly IWorkspace referenceWs;
		private Exception initException;
		
		/// <summary>
		/// These three need to be kept in synch
		/// </summary>
		Hashtable repos = new Hashtable();
		Hashtable controllers = new Hashtable();
		protected Hashtable componentByID = new Hashtable();
		protected Hashtable componentByName = new Hashtable();
		protected Hashtable componentByGuid = new Hashtable();
		private Hashtable systemTypeMap = new Hashtable();

		#endregion Private Members

		#region Constructors

		/// Creates an empty Workspace shell with no repos
		/// <summary>
		/// Constructor
		/// </summary>
		public WorkspaceShell(IWorkspace ws)
		{
			if(ws == null)
			{
				throw new ArgumentException("ws");
			}
			referenceWs = ws;
		}

		/// <summary>
		/// The repo list is checked for null; each non-null entry is added to the repo table.
		/// </summary>
		public WorkspaceShell(IWorkspace ws, IRepository[] repoList)
		{
			if(ws == null)
			{
				throw new ArgumentException("ws");
			}

			if(repoList == null)
			{
				throw new ArgumentException("repoList");
			}

			referenceWs = ws;
			foreach(IRepository repo in repoList)
			{
				if(repo != null)
				{
					repos[repo] = repo;
				}
			}
		}
		#endregion Constructors

		#region IWorkspace Member

		public System.Exception InitializeException
		{
			get{ return initException; }
		}

		/// <summary>
		/// Loads a shell (controller and repository) for each repository controller of the
		/// reference workspace and joins the repositories. Runs on its own thread for the bulk
		/// loader, so a failure is kept in InitializeException rather than thrown.
		/// </summary>
		public void Initialize()
		{
			try
			{
				foreach( DictionaryEntry de in referenceWs.ComponentNameList )
				{
					IRepositoryController controller = de.Value as IRepositoryController;
					if( controller == null )
					{
						continue;
					}
					IRepository repo = controller.GetRepository( null );
					ControllerShell shell = new ControllerShell( controller, repo );
					lock( repos )
					{
						repos[de.Key] = repo;
						controllers[de.Key] = shell;
						componentByID[shell.ID] = shell;
						componentByGuid[shell.Guid] = shell;
						componentByName[shell.Name] = shell;
					}
				}
				JoinRepos();
			}
			catch( Exception ex )
			{
				initException = ex;
			}
		}

		public IIdentifierConverter IdentifierConverter
		{
			get { return new IdentifierConverter(componentByID); }
		}

		public void JoinRepos()
		{
			IRepository[] repoList = RepoList;
			// Every repo receives the same full array, including itself.
			foreach( IRepository repo in repoList )
			{
				repo.Join( repoList );
			}
		}

		public IWorkspace ReferenceWorkspace
		{
			get{ return referenceWs; }
		}

		public IRepository[] RepoList
		{
			get
			{
				// The order of the array follows Hashtable enumeration order, not the order in
				// which repos were added.
				int i = 0;
				IRepository[] result = new IRepository[repos.Count];
				foreach( System.Collections.DictionaryEntry de in repos )
				{
					result[i++] = (IRepository) de.Value;
				}
				return result;
			}
		}

		protected IIdentity FindComponent(IIdentity identity)
		{
			IIdentity component = null;
			// Lookup order is ID, then Guid, then Name. An ID of 0, an empty Guid or a null Name
			// skips that key, and a later key is tried only when the earlier ones found nothing.
			if(identity.ID != 0 && componentByID.Contains(identity.ID))
			{
				component = (IIdentity) componentByID[identity.ID];
			}
			if(component == null && !identity.Guid.Equals(Guid.Empty) && componentByGuid.Contains(identity.Guid))
			{
				component = (IIdentity) componentByGuid[identity.Guid];
			}
			if(component == null && identity.Name != null && componentByName.Contains(identity.Name))
			{
				component = (IIdentity) componentByName[identity.Name];
			}
			return component;
		}

		public object Find(System.Type componentType)
		{
			object result = null;
			// Matches on the type of the wrapped controller, but the shell itself is returned. A
			// second assignable controller throws instead of picking one.
			foreach(ControllerShell cs in controllers.Values)
			{
				IRepositoryController controller = cs.ReferenceController;
				Type controllerType = controller.GetType();
				if(componentType.IsAssignableFrom(controllerType))
				{
					if(result == null)
					{
						result = cs;
					}
					else
					{
						throw new MultipleMatchException(new TypeQualifiedName(componentType, "Controller"));
					}
				}
			}
			return result;
		}

		protected IIdentity FindComponent(ITypeQualifiedQuery query)
		{
			// A cached component is returned at once if it can serve this query. Otherwise every
			// component is scanned, and a second match of either kind throws MultipleMatchException.
			IComponent component = (IComponent) systemTypeMap[query.ItemType];
			if(component != null && query.ItemType != component.GetType() && !(component is IQueryProcessor && ((IQueryProcessor) component).CanProcess(query.GetType(), query.ItemType)))
			{
				component = null;
			}
			if(component == null)
			{
				foreach(IComponent comp in componentByID.Values)
				{
					if(query.ItemType == comp.GetType())
					{
						if(component == null)
						{
							component = comp;
						}
						else
						{
							throw new MultipleMatchException(query);
						}
					}
					else if( comp is IQueryProcessor && ((IQueryProcessor) comp).CanProcess(query.GetType(), query.ItemType) )
					{
						if(component == null)
						{
							component = comp;
						}
						else
						{
							throw new MultipleMatchException(query);
						}
					}
				}
				// Only a single match is cached. A miss is not cached, so each later miss repeats
				// the full scan.
				if(component != null)
				{
					systemTypeMap[query.ItemType] = component;
				}
			}
			return (IIdentity) component;
		}

		public object Find(IQuery query)
		{
			if(query == null)
			{
				throw new ArgumentNullException("query");
			}
			//
			//We use a kind of poor mans double dispatch here
			//
			if(query is IIdentityQuery)
			{
				return FindComponent( ((IIdentityQuery) query).ObjectIdentity );
			}
			else if(query is ITypeQualifiedQuery)
			{
				IComponent component = (IComponent) FindComponent( (ITypeQualifiedQuery) query );
				if(component != null)
				{
					return component.Find(query);
				}
				else
				{
					// A type-qualified query with no matching component returns null. The two
					// identifier branches instead fall through and throw
					// QueryNotSupportedException.
					return null;
				}
			}
			else if(query is IIdentifierIdentity)
			{
				IComponent component = (IComponent) FindComponent( ((IIdentifierIdentity) query).Component );
				if(component != null)
				{
					return component.Find(query);
				}
			}
			else if(query is IIdentifierID)
			{
				IComponent component = (IComponent) componentByID[((IIdentifierID) query).ComponentID];
				if(component != null)
				{
					return component.Find(query);
				}
			}
			throw new QueryNotSupportedException(query);
		}

		public IAsyncRequestStatus AsyncRequest(string XMLRequest)
		{
			return null;
		}

		public System.Collections.IDictionary ComponentNameList
		{
			get
			{
				// Returns a copy, so callers that add or remove entries do not change the
				// controller table.
				Hashtable clone = new Hashtable();
				foreach(DictionaryEntry e in controllers)
				{
					clone.Add(e.Key, e.Value);
				}
				return clone;
			}
		}

		public string Name
		{
			get
			{
				return referenceWs.Name;
			}
			set
			{
				referenceWs.Name = value;
			}
		}

		public DataSet AssemblyAttributes()
		{
			DataSet dsAttributes = EnterpriseObjectBase.CreateAssemblyAttributesDataSet();
			EnterpriseObjectBase.AddAssemblyAttributes(ReferenceWorkspace.GetType(), dsAttributes);

			// Each entry is cast to ControllerShell, and its controller to ComponentBase and
			// EnterpriseObjectBase. An entry of another type throws InvalidCastException.
			foreach(ControllerShell cs in componentByID.Values)
			{
				((EnterpriseObjectBase) ((ComponentBase) cs.ReferenceController)).AssemblyAttributes(dsAttributes);
			}

			return dsAttributes;
		}

		public Type LookupControllerType(Type itemType)
		{
			return referenceWs.LookupControllerType(itemType);
		}

		public IChangedItem[] FindChangedItems(IChangedItemQuery query)
		{
			return referenceWs.FindChangedItems(query);
		}

		/// <summary>
		/// Retrieves information about changes in an ODMWS given a set of repositories to compare
		/// to. It returns both a snapshot of changes in the workspace and repositories as
		/// well as a set of logs. The logs divide into two catagories: changes applied to the repositories,
		/// and changes deduced by the local workspace that require they be applied to the ODM workspace
		/// to resolve the issues. 
		/// </summary>
		/// <param name="repositoryList">An array of repositories to compare to</param>
		public IChangedItemsInformationEx GetChangedItemsInformation(IRepository[] repositoryList, IChangedItemQuery query)
		{
			return referenceWs.GetChangedItemsInformation(repositoryList, query);
		}		
		
		public bool IsWorkspaceInstanceSecurity
		{
			get
			{
				return referenceWs.IsWorkspaceInstanceSecurity;
			}
		}

		public bool IsWorkspaceOffline
		{
			get
			{
				return referenceWs.IsWorkspaceOffline;
			}
		}

		public bool IsWorkspaceReadOnly
		{
			get
			{
				return referenceWs.IsWorkspaceReadOnly;
			}
		}

		public bool IsWorkspacePublishable
		{
			get
			{
				return referenceWs.IsWorkspacePublishable;
			}
		}

		public WorkspaceConnectionType ConnectionType
		{
			get
			{
				return referenceWs.ConnectionType;
			}
		}

		public IWorkspaceVersionInformation WorkspaceVersionInformation
		{
			get
			{
				return referenceWs.WorkspaceVersionInformation;
			}
		}

		public System.Type LookupItemType(string componentTypeName)
		{
			return referenceWs.LookupItemType(componentTypeName);
		}

		public string GetItemTypeIdentifier(System.Type itemType)
		{
			return referenceWs.GetItemTypeIdentifier(itemType);
		}

		public string OdmServerKey()
		{
			return referenceWs.OdmServerKey();
		}
		#endregion
	}
}
