namespace Belnelia.Enterprise.Repository {

	using System;
	using System.Data;
	using System.Collections;

	/// <summary>
	/// Wraps a repository controller and a repository, passing calls on to them.
	/// </summary>
	public class ControllerShell : IRepositoryController {

		/// <summary>
		/// The initialization constructor
		/// </summary>
		/// <param name="controller">the repository controller to shell</param>
		/// <param name="repo">the repository to use</param>
		public ControllerShell(IRepositoryController controller, IRepository repo) {
			// Both checks throw ArgumentException rather than ArgumentNullException, so callers
			// catching the null-specific type will not see these.
			if(controller == null) {
				throw new ArgumentException("controller can't be null.");
			}
			if(repo == null) {
				throw new ArgumentException("repo can't be null.");
			}
			// hold the controller reference for calls to this shell
			referenceController = controller;
			// Nothing reassigns either field after construction, so every forwarded call hits the
			// same controller and repository pair for the shell's lifetime.
			this.repo = repo;
		}

		private IRepositoryController referenceController;
		/// <summary>
		/// The referenced controller instance for processing calls to the shell
		/// </summary>
		/// <value>The current referenced IRepositoryController</value>
		public IRepositoryController ReferenceController {
			get {
				return referenceController;
			}
		}

		#region Repository Controller Interface methods

		/// <summary>
		/// provides the xml
		/// </summary>
		/// <param name="query">the query to provide data for</param>
		/// <returns>Xml string which contains the data at the query</returns>
		public string GetXml(IQuery query) {
			// Xml generation, user lookup, change-log settings and schema data all come from the
			// controller; item lookups further down go to the repository instead.
			return referenceController.GetXml(query);
		}

		/// <summary>
		/// Retrieves the id for a user name
		/// </summary>
		/// <param name="userIdentity">The user identity (GetUserID(new WindowsIdentity(windowsAccountName)))</param>
		/// <returns>The user id if found or 0</returns>
		public int GetUserID(System.Security.Principal.IIdentity userIdentity) {
			return referenceController.GetUserID(userIdentity);
		}

		/// <summary>
		/// Should the Change Log tracking be turned on?
		/// </summary>
		public ItemChangeLogEnable ChangeLogEnableMode {
			get {
				return referenceController.ChangeLogEnableMode;
			}
		}

		/// <summary>
		/// Gets the state management to use for new Change Log entries.
		/// </summary>
		/// <value>The default change log entry state.</value>
		public ItemChangeLogState DefaultChangeLogState{
			get{return referenceController.DefaultChangeLogState;}
		}

		/// <summary>
		/// Returns <code>true</code> if the Audit Trail tracking is turned on.
		/// </summary>
		public bool AuditTrailEnabled {
			get {
				return referenceController.AuditTrailEnabled;
			}
		}

		/// <summary>
		/// Local access to Db state
		/// </summary>
		public DbSchemaVersionAccess DbAccess {
			get { return referenceController.DbAccess; }
		}

		/// <summary>
		/// Returns the Version of the Lastly installed Schema
		/// </summary>
		/// <value>The component schema version.</value>
		public string ComponentSchemaVersion{
			get{return referenceController.ComponentSchemaVersion;}
		}

		/// <summary>
		/// Provides the changed items based on the parts of the query.
		/// Given a <see cref="IChangedItemQuery"/>, it returns the <see cref="RepositoryItem"/>s that changed
		/// and match the query's criteria.
		/// </summary>
		/// <param name="query">The query for finding the changed items.</param>
		/// <returns>The items that changed.</returns>
		public IChangedItem[] FindChangedItems(IChangedItemQuery query) {
			return referenceController.FindChangedItems(query);
		}


		#endregion IRepositoryController Interface methods

		/// <summary>
		/// Provides the type of controller to implement
		/// </summary>
		/// <value>the type of the controller</value>
		public virtual Type ControllerType {
			get {
				return referenceController.ControllerType;
			}
		}

		/// <summary>
		/// provides the repository
		/// </summary>
		/// <param name="query">Query to request the repository for</param>
		/// <returns>The repository.</returns>
		public IRepository GetRepository(IQuery query) {
			// An all-item query, like a null query, hands back the whole repository unfiltered;
			// any other query returns the result of Filter on it.
			if(query != null && !typeof(IAllItemQuery).IsAssignableFrom(query.GetType())) {
				return repo.Filter(query);
			} else {
				return repo;
			}
		}

		/// <summary>
		/// provides the repository
		/// </summary>
		/// <param name="query">repository query</param>
		/// <param name="readOnly">true for a readonly repository, false for data connection repository</param>
		/// <returns>The repository.</returns>
		public IRepository GetRepository(IQuery query, bool readOnly) {
			// This overload and the data set, update and mark-modified members always throw, so
			// callers must use the single-argument GetRepository and the repository itself.
			throw new NotImplementedException("GetRepository(query, readOnly)");
		}
		
		/// <summary>
		/// The last time the db was changed
		/// </summary>
		public DateTime LastModifiedTime {
			get { return referenceController.LastModifiedTime; }
		}
		
		/// <summary>
		/// The last time the db was changed for a certain collection type.
		/// </summary>
		/// <param name="itemType">the item type</param>
		/// <returns>The last Change UTC date and time (DateTime) for the collection specified by the itemType.</returns>
		public DateTime GetLastModifyTime(Type itemType) {
			return referenceController.GetLastModifyTime(itemType);
		}

		/// <summary>
		/// FindMultiple is called whenever multiple repository items are requested
		/// </summary>
		/// <param name="query">the query to find something</param>
		/// <returns>a list of RepositoryItems which match the query</returns>
		public IRepositoryItem[] FindMultiple(IQuery query) {
			// FindMultiple, WorkspaceFind and Find read from the held repository, not from the
			// controller, so they see only what that repository holds.
			return repo.FindMultiple(query);
		}

		/// <summary>
		/// Processes find requests
		/// </summary>
		/// <param name="key">the key to find something in the repository</param>
		/// <returns>an object found based on the query</returns>
		public object WorkspaceFind(IQuery key) {
			return repo.Find(key);
		}

		/// <summary>
		/// Gets a data set based on the query
		/// </summary>
		/// <param name="query">The query to retrieve the data from</param>
		/// <returns>the requested dataset</returns>
		public DataSet GetDataSet(IQuery query) {
			throw new NotImplementedException("GetDataSet");
		}

		/// <summary>
		/// Update the repository with the items in the repository passed in.
		/// </summary>
		/// <param name="repository">repository with items to update</param>
		public void Update(IRepository repository) {
			throw new NotImplementedException("Update");
		}

		/// <summary>
		/// Marks all the items in the repository as modified.
		/// </summary>
		/// <param name="repo">the repository to mark as changed</param>
		/// <param name="idenList">The list of identifiers that correspond to the items in the repository.</param>
		/// <param name="auditElems">The audit info array for each identifier.</param>
		public void MarkModified(IRepository repo, System.Collections.Generic.List<int[]> idenList, System.Collections.Generic.List<object[]> auditElems) {
			throw new NotImplementedException("MarkModified");
		}

		/// <summary>
		/// Resets and reloads all of the data in the controller
		/// </summary>
		public void Refresh() {
		}

		#region Component Methods

		/// <summary>
		/// The identifier converter
		/// </summary>
		/// <value>the converter for identifiers in this component</value>
		public IIdentifierConverter IdentifierConverter {
			get {
				return referenceController.IdentifierConverter;
			}
		}

		/// <summary>
		/// Interface to IQuery factory
		/// </summary>
		/// <value>the query factory for this database component</value>
		public Query.IRepositoryQueryFactory QueryFactory {
			get {
				return referenceController.QueryFactory;
			}
		}

		#region IQueryProcessor Interface methods

		/// <summary>
		/// Processes find requests
		/// </summary>
		/// <param name="key">the key to find something in the repository</param>
		/// <returns>an object found based on the query</returns>
		public object Find(IQuery key) {
			return repo.Find(key);
		}

		#endregion

		#region IComponent methods
		/// <summary>
		/// Parses a set of identifiers
		/// </summary>
		/// <param name="joinedRepos">A hashtable of the repositories already turned on.</param>
		/// <param name="identifier">The identifier in string format</param>
		/// <param name="identifiers">The identifier in array format</param>
		/// <param name="subIdentifier">The identifier containing more compound information</param>
		/// <param name="propertyString">The property in string format</param>
		/// <param name="at">The time of time to retrieve the object</param>
		/// <param name="repository">The repository under which the item wants to be objectized</param>
		/// <param name="collection">The current collection holding the item</param>
		/// <param name="repositoryItem">The item returned</param>
		/// <returns>the object referenced in the identifiers</returns>
		public object ParseIdentifier(
				Hashtable joinedRepos, string identifier, object[] identifiers, string subIdentifier, string propertyString, DateTime at, 
				ref object repository, ref object collection, ref object repositoryItem) {
			// The controller must also implement IComponent; otherwise this cast throws
			// InvalidCastException at call time, not at construction.
			return ((IComponent)referenceController).ParseIdentifier(
				joinedRepos, identifier, identifiers, subIdentifier, propertyString, at, ref repository, ref collection, ref repositoryItem);
		}

		#endregion

		/// <summary>
		/// Determines whether this instance can process the specified query type and item type.
		/// </summary>
		/// <param name="queryType">Type of the query.</param>
		/// <param name="itemType">Type of the item.</param>
		/// <returns>
		/// <c>true</c> if this instance can process the specified query type and item type; otherwise, <c>false</c>.
		/// </returns>
		public bool CanProcess(System.Type queryType, System.Type itemType) {
			return referenceController.CanProcess (queryType, itemType);
		}
		#endregion Component Methods

		/// <summary>
		///   <c>true</c> if is readonly access 
		/// </summary>
		public bool IsReadOnly {
			// Read-only state reflects the repository, while identity and description come from
			// the controller, so the two can disagree.
			get { return this.repo.IsReadOnly; }
		}

		// the referenced repository to use
		private IRepository repo;

		#region IIdentity Members

		/// <summary>
		/// gets the id of the component
		/// </summary>
		public int ID {
			// The controller must implement IIdentity for ID, Guid and Name; the cast is checked
			// only when one of these is read.
			get { return ((IIdentity)referenceController).ID; }
		}

		/// <summary>
		/// Gets the Guid associated with the component
		/// </summary>
		public System.Guid Guid {
			get {
				return ((IIdentity)referenceController).Guid;
			}
		}

		/// <summary>
		/// gets the name of the component
		/// </summary>
		public string Name {
			get { return ((IIdentity)referenceController).Name; }
		}

		#endregion

		#region IComponent Members

		/// <summary>
		/// gets the description of the component
		/// </summary>
		public string Description {
			get { return ((IComponent)referenceController).Description; }
		}

		/// <summary>
		/// This provides the full path to the node.  This allows setting theState prior to constructing.
		/// The path only exists if there is automatic path manipulation.  Prior to construction, the path
		/// should already be defined.
		/// </summary>
		public string FullPath {
			get { return ((IComponent)referenceController).FullPath; }
		}

		#endregion

    } /* end of class ControllerShell */
} /* end of namespace Belnelia.Enterprise.Repository */
