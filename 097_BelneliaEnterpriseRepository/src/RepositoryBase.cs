using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security;
using System.Security.Principal;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Base implementation for a repository.
	/// </summary>
	/// <remarks>
	/// Repository objects are not thread-safe.
	/// </remarks>
	[Serializable]
	public abstract class RepositoryBase : 
		IRepository,
		IRepositoryQueryProcessor, 
		IRepositoryLoad,
		ISerializable,
		ICollectionIDMap,
		IUniqueIDGeneratorFactory, 
		IValidatable
	{
		private static readonly System.Type[] joinTypes = new System.Type[0];
		private static readonly IQueryProcessor[] noJoinedProcessors = new IQueryProcessor[0];
		private static readonly object[] noStandardValues = new object[0];

		private IRepositoryController controller;

		private int versionID;
		private IQuery query;
		private bool readOnly;

		protected readonly ArrayList changes;

		private IQueryProcessor[] joinedProcessors;

		private System.Security.Principal.IIdentity cachedUserIdentity;

		private int staleDataMarker;

		protected abstract ILog DiagnosticLog { get; }

		/// <summary>
		/// The collections held by the repository.
		/// </summary>
		public abstract IRepositoryItemCollection[] Collections { get; }

		/// <summary>
		/// Construct a repository (default implementation).
		/// </summary>
		public RepositoryBase(IRepositoryController controller)
		{
			this.controller = controller;
			this.changes = new ArrayList();
			this.joinedProcessors = RepositoryBase.noJoinedProcessors;
			this.versionID = 0;
			// The stale marker is captured from the controller at construction.
			// IsRepositoryDataStale later compares it with the controller's current marker.
			if (controller != null)
				staleDataMarker = ((RepositoryControllerBase)controller).CurrentStaleDataMarker;
		}
		/// <summary>
		/// Construct a repository (copy constructor).
		/// </summary>
		public RepositoryBase(RepositoryBase source, bool copy)
		{
			this.controller = source.controller;
			// With copy false, the new repository starts with no pending changes even though it
			// shares the source's controller.
			if (copy)
				this.changes = new ArrayList(source.changes);
			else
				this.changes = new ArrayList();
			
			// The joined array is cloned so that joins made later on either repository do not
			// affect the other.
			this.joinedProcessors = (IQueryProcessor[])source.joinedProcessors.Clone();
			this.staleDataMarker = source.staleDataMarker;
		}
		public abstract IRepository Clone();

		public abstract IRepository DeepCopy();

		public abstract RepositoryBase NewRepository();

		/// <summary>
		/// Construct a repository via deserialization.
		/// </summary>
		protected RepositoryBase (SerializationInfo info, StreamingContext context)
		{
			// Deserialization restores only readOnly, query and the changes. The controller starts
			// unset, the joined processors start empty, and the stale marker and version start at zero.
			this.joinedProcessors = RepositoryBase.noJoinedProcessors;
			this.readOnly = info.GetBoolean("readOnly");
			this.query = (IQuery)info.GetValue("query", typeof(IQuery));
			IRepositoryChange[] tmpChanges = (IRepositoryChange[])info.GetValue("changes", typeof(IRepositoryChange[]));
			this.changes = new ArrayList(tmpChanges.Length);
			foreach (IRepositoryChange change in tmpChanges)
				changes.Add(change);
		}

		/// <summary>
		/// Serialization function.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
		public virtual void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			info.AddValue("readOnly", readOnly);
			info.AddValue("query", query);
			// The changes are serialized as a typed array snapshot, matching the
			// IRepositoryChange[] read back by the deserialization constructor.
			info.AddValue("changes", PendingChanges);
		}

		/// <summary>
		/// Get the current set of repositories over which we are joining.
		/// </summary>
		public virtual IQueryProcessor[] JoinedProcessors
		{
			get { return this.joinedProcessors; }
		}

		/// <summary>
		/// Join this repository to a number of other repositories.
		/// </summary>
		public virtual void Join(IQueryProcessor[] others)
		{
			Join(JoinedProcessorActions.Add, others);
		}

		/// <summary>
		/// Update the list of repositories joined to this one.
		/// </summary>
		public virtual void Join(JoinedProcessorActions action, IQueryProcessor[] others)
		{
			LogHelper.Entering(DiagnosticLog, Level.Debug, null, "Join");

			// Clear is the only action that accepts a null others array. Every other action needs
			// a non-null array with no null elements before the joined set is touched.
			if (action != JoinedProcessorActions.Clear)
			{
				if (others == null)
				{
					throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Join",
						new ArgumentNullException("others"));
				}
			
				foreach (IQueryProcessor other in others)
				{
					if (other == null)
					{
						throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Join",
							new ArgumentException("elements must not be null", "others"));
					}
				}
			}

			if (action == JoinedProcessorActions.Add)
			{
				if (this.joinedProcessors.Length == 0)
				{
					// Copies the caller's array so that later changes to it do not alter the
					// joined set.
					this.joinedProcessors = (IQueryProcessor[])others.Clone();
				}
				else
				{
					// New processors go first and the existing ones follow, so a later Add takes
					// precedence when joined processors are searched in order. For example,
					// joining [A, B] and then adding [C] gives [C, A, B].
					IQueryProcessor[] combinedProcessors = new IQueryProcessor[this.joinedProcessors.Length + others.Length];
					others.CopyTo(combinedProcessors, 0);
					this.joinedProcessors.CopyTo(combinedProcessors, others.Length);
					this.joinedProcessors = combinedProcessors;
				}
			}
			else if (action == JoinedProcessorActions.Set)
			{
				this.joinedProcessors = (IQueryProcessor[])others.Clone();
			}
			else if (action == JoinedProcessorActions.Clear)
			{
				this.joinedProcessors = noJoinedProcessors;
			}
			else if (action == JoinedProcessorActions.Remove)
			{
				ArrayList tmpList = new ArrayList();
				// Matching uses Equals, so every joined processor equal to any entry in others is
				// dropped. Entries in others that are not joined are ignored, and the order of the
				// survivors is kept.
				for (int i = 0; i < this.joinedProcessors.Length; ++i) 
				{
					IQueryProcessor processor = this.joinedProcessors[i];
					foreach (IQueryProcessor otherProcessor in others) 
					{
						if (processor.Equals(otherProcessor))
						{
							processor = null;
							break;
						}
					}

					if (processor != null)
						tmpList.Add(processor);
				}
				this.joinedProcessors = (IQueryProcessor[])tmpList.ToArray(typeof(IQueryProcessor));
			}
			else
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Join",
					new ArgumentException("Unsupported Action", "action"));
			}
			LogHelper.Exiting(DiagnosticLog, Level.Debug, null, "Join");
		}

		/// <summary>
		/// Collection of staleness markers. Used to determine whether the controller's data version 
		/// matches the repository's.
		/// The repository is stale if a new Repository was not able to be opened, so it is still the old repository.
		/// This marker increments when the controller opens a new repository
		/// </summary>
		internal int StaleDataMarker
		{
			get{return staleDataMarker;}
			set{staleDataMarker = value;}
		}

		/// <summary>
		/// Collect category and subcategory names for the specified item type.
		/// </summary>
		public virtual void GetCategories(System.Collections.IList list, System.Type itemType)
		{
		}

		/// <summary>
		/// Returns the change log enabled state.
		/// </summary>
		public ItemChangeLogEnable ChangeLogEnableMode
		{
			get { return (controller != null) ? controller.ChangeLogEnableMode : ItemChangeLogEnable.Off; }
		}

		public bool AuditTrailEnabled 
		{
			get { return controller != null && controller.AuditTrailEnabled; }
		}

		/// <summary>
		/// Returns true if the concrete store is in a change-status, i.e. is being changed.
		/// </summary>
		public bool IsRepositoryDataStale 
		{
			get { return controller != null && ((RepositoryControllerBase)controller).IsRepositoryDataStale(staleDataMarker); }
		}

		/// <summary>
		/// Called from ResolveProperty method to allow further parsing of the Property Name.
		/// </summary>
		protected virtual void ResolvePropertyName(IRepositoryItem item, IResolvedPropertyBuilder builder)
		{
			// By default every non-reflected name is rejected. Subclasses override this to accept
			// their own property names.
			builder.ResolveError = string.Format ("'{0}' is an unsupported Property Name.", builder.PropertyName);
		}

		/// <summary>
		/// Resolves a Property Name. Property Names can be of the following:
		///  '[Component]@[Collection]@[Instance].[PropertyName]'
		///  '[Collection]@[Instance].[PropertyName]'
		///  '[Instance].[PropertyName]'
		///  Where the '[..]' elements can be either names or IDs.
		/// </summary>
		public void ResolveProperty (IResolvedPropertyBuilder builder)
		{
			// Should only have 3 identifier strings
			string[] idStrings = builder.IdentifierStrings;
			// The identifier strings hold, in order, the component, the collection and the
			// instance. Any other count is rejected with a resolve error.
			if (idStrings != null && idStrings.Length == 3)
			{
				object[] idValues = new object[3];
				for (int i=0; i<3; ++i)
				{
					// Each part may convert to a string, a Guid or an int. A string that fails to
					// match by name is then retried as a parsed integer ID.
					idValues[i] = ReflectedAccessUtils.ConvertIdentifier (builder.StringFormatedIdentifier, idStrings[i]);
				}

				// Try and find the controller
				IRepositoryController refController = null;
				if (idValues[0] is string)
				{
					// Try by controller name or id
					if (((IIdentity)this.controller).Name == (string)idValues[0])
					{
						refController = this.controller;
					}
					else
					{
						int id = 0;
						if (int.TryParse(idValues[0].ToString(), out id) && ((IIdentity)this.controller).ID == id)
						{
							refController = this.controller;
						}
					}
				}
				else if (idValues[0] is Guid)
				{
					if (((IIdentity)this.controller).Guid == (Guid)idValues[0])
						refController = this.controller;
				}
				else if (idValues[0] is int)
				{
					if (((IIdentity)this.controller).ID == (int)idValues[0])
						refController = this.controller;
				}
				if (refController == null)
				{
					builder.ResolveError = string.Format ("Property Identifier '{0}' does not match the Controller Type of '{1}'.", 
						builder.Name, this.controller.GetType().Name);
				}

				// Try and find the collection
				IRepositoryItemCollection refCollection = null;
				// Each later step runs only while the builder is still valid, so the first failing
				// step's error is the one that remains.
				if (builder.IsValid)
				{
					builder.ComponentType = refController.ControllerType;
					foreach (IRepositoryItemCollection refCollection2 in Collections)
					{
						if (idValues[1] is string)
						{
							if ((refCollection2).Name == (string)idValues[1])
							{
								refCollection = refCollection2;
								break;
							}
							else
							{
								int id = 0;
								if (int.TryParse(idValues[1].ToString(), out id) && (refCollection2).ID == id)
								{
									refCollection = refCollection2;
									break;
								}
							}
						}
						else if (idValues[1] is Guid)
						{
							if ((refCollection2).Guid == (Guid)idValues[1])
							{
								refCollection = refCollection2;
								break;
							}
						}
						else if (idValues[1] is int)
						{
							if ((refCollection2).ID == (int)idValues[1])
							{
								refCollection = refCollection2;
								break;
							}
						}
					}
					if (refCollection == null)
					{
						builder.ResolveError = string.Format ("Property Identifier '{0}' did not match one of the Collections in the Controller Type '{1}'.", 
							builder.Name, this.controller.GetType().Name);
					}
				}

				// Try and find the item
				IRepositoryItem refItem = null;
				if (builder.IsValid)
				{
					if (idValues[2] is string)
					{
						refItem = refCollection.Find((string)idValues[2]);
						if (refItem == null)
						{
							int id = 0;
							if (int.TryParse(idValues[2].ToString(), out id))
							{
								refItem = refCollection.Find(id);
							}
						}
					}
					else if (idValues[2] is Guid)
					{
						refItem = refCollection.Find((Guid)idValues[2]);
					}
					else if (idValues[2] is int)
					{
						refItem = refCollection.Find((int)idValues[2]);
					}
					if (refItem == null)
					{
						builder.ResolveError = string.Format ("Property Identifier '{0}' referenced an Item that was not found.", 
							builder.Name);
					}
				}

				// Check current state.
				if (builder.IsValid)
				{
					DateTime now = DateTime.UtcNow;
					string itemName = refItem.Name;
					// Timespan items resolve to their element at the current UTC time. The
					// original name is kept so the error can still name the item when no element
					// exists then.
					if (refItem is ITimespanElement)
					{
						refItem = (IRepositoryItem)((ITimespanElement)refItem).At(now);
					}
					if (refItem == null)
					{
						builder.ResolveError = string.Format ("Property Identifier '{0}' referenced Item {1}, which does not exist at current time of {2} UTC.", 
							builder.Name, itemName, now.ToLongTimeString());
						return;
					}

					// Update with item identifier
					builder.ItemIdentifier = refItem.CreateIdentifier();

					if (refItem is IAuditedTimespanElement)
					{
						// The last-changed time is the latest TimeLastChanged across all elements.
						// It stays DateTime.MinValue when there are no elements.
						DateTime timeLastChanged = DateTime.MinValue;
						foreach (IAuditedTimespanElement element in ((IAuditedTimespanElement)refItem).Elements)
						{
							if (element.TimeLastChanged > timeLastChanged)
								timeLastChanged = element.TimeLastChanged;
						}
						builder.ItemTimeLastChanged = timeLastChanged;
					}

					// Check for reflected properties.
					if (builder.PropertyName.StartsWith ("!"))
					{
						try 
						{
							if (refItem is IReflectedItem)
							{
								IReflectedProperty reflectedProperty = new ReflectedProperty (builder.PropertyName);
								IReflectedPropertyValue[] refPropValues = ((IReflectedItem)refItem).ReflectedRead (new IReflectedProperty[] {reflectedProperty});
								builder.ReferencedPropertyType = typeof(IReflectedProperty);
							}
							else
							{
								builder.ResolveError = string.Format ("Property '{0}' did not reference a Reflected Item.", 
									builder.Name);
							}
						}
						catch (Exception e)
						{
							builder.ResolveError = string.Format ("Caught exception while trying to read Property '{0}'. Error: {1}.", 
								builder.PropertyName, e.Message);
						}
					}
					else
					{
						ResolvePropertyName (refItem, builder);
						return;
					}
				}

			}
			else
			{
				builder.ResolveError = string.Format ("Invalid IdentifierStrings for Property '{0}'.", builder.Name);
			}
		}

		/// <summary>
		/// Gets the change log state that will be used when an item is updated (added, removed, modified, replaced).
		/// This mainly applies to timespans for deciding what to do if the timespan
		/// element is not already associated with a change log entry state.
		/// </summary>
		public ItemChangeLogState DefaultChangeLogState
		{
			get { return (controller != null) ? controller.DefaultChangeLogState : ItemChangeLogState.Insert; }
		}

		/// <summary>
		/// Load an item into this repository (override).
		/// </summary>
		public virtual void Load(IRepositoryItem item)
		{
			if (item == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Load",
					new ArgumentNullException("item"));
			}
			if (IsReadOnly)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Load",
					new ReadOnlyException(this));
			}
			// Each item goes to the first collection whose item type accepts it, so collection
			// order decides where an item that fits several collections lands.
			foreach (RepositoryItemCollectionBase collection in this.Collections)
			{
				if (collection != null && collection.ItemType.IsInstanceOfType(item))
				{
					collection.Load(item);
					return;
				}
			}
			throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Load",
				new UnrecognizedItemTypeException(item));
		}

		/// <summary>
		/// Clear the repository (implementation).
		/// </summary>
		/// <remarks>
		/// This implementation only checks that the repository is writable.
		/// </remarks>
		public virtual void Clear ()
		{
			LogHelper.Entering(DiagnosticLog, Level.Debug, null, "Clear");
			if (readOnly)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Clear",
					new ReadOnlyException(this));
			}
			LogHelper.Exiting(DiagnosticLog, Level.Debug, null, "Clear");
		}

		/// <summary>
		/// Load a collection of items into this repository (default implementation).
		/// </summary>
		/// <remarks>
		/// Uses <see cref="DuplicateKeyException"/> and <see cref="NotSupportedException"/> 
		/// exceptions from <see cref="Load"/> to implement a query. It is up to repository controllers 
		/// to override this method if they can do something a bit more efficient.
		/// </remarks>
		public void Load(bool clear, IQuery query, ICollection items, IRepositoryLoadMonitor monitor)
		{
			if (items == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Load",
					new ArgumentNullException("items"));
			}
			if (IsReadOnly)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Load",
					new ReadOnlyException(this));
			}
				// Without a monitor, the first failing item aborts the load. With one,
				// duplicate-key and not-supported failures are skipped whenever the monitor
				// returns true. Items loaded before a failure remain loaded.
				if (monitor == null)
				{
					foreach (IRepositoryItem item in items)
					{
						Load (item);
					}
				}
				else
				{
					foreach (IRepositoryItem item in items)
					{
						try
						{
							Load (item);
						}
						catch (DuplicateKeyException e)
						{
							if (!monitor.DuplicateKey(item))
							{
								throw e;
							}
						}
						catch (NotSupportedException e)
						{
							if (!monitor.NotSupported(item))
							{
								throw e;
							}
						}
					}
				}
		}

		/// <summary>
		/// Get an XML string representing the repository.
		/// </summary>
		/// <remarks>
		/// This implementation returns null.
		/// </remarks>
		public virtual string GetXml(IQuery query)
		{
			return null;
		}

		/// <summary>
		/// Get a data-set representing the repository.
		/// </summary>
		/// <param name="query">
		/// The query to apply determining the items present in
		/// the data set.
		/// </param>
		/// <remarks>
		/// This implementation basically doesn't work but does
		/// return a DataSet populated with the top-level collections
		/// in a repository.
		/// </remarks>
		public virtual DataSet GetDataSet(IQuery query)
		{
			int traceBlock = LogHelper.Entering(DiagnosticLog, Level.Debug, null, "GetDataSet");
			DataSet ds = new DataSet ();
			if (query == null)
			{
				// Only the no-query case is supported, and every collection is filled into one
				// data set.
				foreach (RepositoryItemCollectionBase collection in this.Collections)
				{
					collection.FillDataSet (ds, null);
				}
			}
			else
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetDataSet",
					new NotImplementedException ("GetDataSet does not support Querys yet. Pass a 'null' for the query argument."));
			}
			LogHelper.Exiting(DiagnosticLog, Level.Debug, null, "GetDataSet", traceBlock);
			return ds;
		}

		/// <summary>
		/// Initializes objects before the repository is updated
		/// </summary>
		public virtual void InitializeForUpdate()
		{
		}

		/// <summary>
		/// Check to see if repository updates are currently allowed.
		/// </summary>
		public virtual void CheckIfUpdatesAllowed()
		{
			((RepositoryControllerBase)controller).CheckIfUpdatesAllowed();
		}

		/// <summary>
		/// Mark modified items
		/// </summary>
		/// <param name="repo">Repository object that is to be flagged</param>
		/// <param name="idenlist">
		/// List of 'arrays' of indices, with each indices array representing the indice
		/// location from the root re[ository to the item being modified 
		/// 
		/// EX: To reach ACM_Block_Info.Weight.WeightID.LastModBy - 
		///                 ArrayList[0] = ACM_Block_Info.ACM_Block_Info.BlockInfoID
		///                 ArrayList[1] = ACM_Block_Info.Weight.WeightID
		///                 ArrayList[2] = ACM_Block_Info.Weight.WeightID.LastModBy
		/// </param>
		/// <param name="auditElems">
		/// List containing 'arrays' of the objects to be used for audit trail updating.
		/// If auditElems is not null, ignore idenlist.
		/// </param>
		public virtual void MarkModifiedItems(IRepository repo, List<int[]> idenlist, List<object[]> auditElems)
		{
			controller.MarkModified(repo, idenlist, auditElems);

		}
		/// <summary>
		/// Update the persistent medium with any changes in the repository (override)
		/// </summary>
		public void Update()
		{
			// Log the number of pending changes when debugging is turned on.
			ILog log = DiagnosticLog;
			int traceBlock = 0;
			// The pending-change count is logged at Info level but only when Debug is enabled. The
			// trace block stays zero otherwise.
			if (log.IsDebugEnabled)
			{
				traceBlock = LogHelper.Entering(log, Level.Debug, null, "Update");
				log.Info("Updating database with " + this.PendingChanges.Length.ToString() + " pending changes");
			}
			// The controller check comes after the debug logging and before any other step.
			// Allowed-update checks, initialization and the commit itself all need a controller.
			if (controller == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Update",
					new NoRepositoryControllerException(this));
			}
			// The order is fixed: check that updates are allowed, initialize for update, have the
			// controller commit, then clear the local change list.
			this.CheckIfUpdatesAllowed();

			this.InitializeForUpdate();

			controller.Update (this);
			AcceptChanges ();
			LogHelper.Exiting(DiagnosticLog, Level.Debug, null, "Update", traceBlock);
		}
		
		/// <summary>
		/// Apply a filter to this repository (implementation).
		/// </summary>
		/// <remarks>
		/// For an <see cref="IItemContentQuery"/>, this implementation
		/// simply clones this repository since the whole thing is the filtered
		/// version.
		/// </remarks>
		/// <param name="filter">Query to filter the repository with.</param>
		/// <returns>The new filtered repository.</returns>
		public virtual IRepository Filter(IQuery filter)
		{
			ILog log = DiagnosticLog;
			LogHelper.Entering(log, Level.Debug, null, "Filter", filter);
			// A null filter or an item-content query returns a plain clone. Any other filter
			// builds a new repository, joins it to the same processors and copies the matching
			// items into it.
			if (filter == null || filter is IItemContentQuery)
			{
				return Clone();
			}

			RepositoryBase repo = NewRepository();
			// The join is done before the copy, so the new repository can already resolve
			// identifiers through the joined processors while loading.
			repo.Join(this.joinedProcessors);
			this.CopyTo(filter, repo);

			LogHelper.Exiting(log, Level.Debug, null, "Filter");
			return repo;
		}

		/// <summary>
		/// Returns true if the specified ID matches that of this repository.
		/// </summary>
		public bool IsComponentID(int componentID)
		{
			return controller != null && controller is IIdentity && ((IIdentity)controller).ID == componentID;
		}

		/// <summary>
		/// Returns true if the specified Name matches that of this repository.
		/// </summary>
		public bool IsComponentName(string componentName)
		{
			return controller != null && controller is IIdentity && ((IIdentity)controller).Name == componentName;
		}

		/// <summary>
		/// Returns true if the specified GUID matches that of this repository.
		/// </summary>
		public bool IsComponentGuid(Guid componentGuid)
		{
			return controller != null && controller is IIdentity && ((IIdentity)controller).Guid == componentGuid;
		}

		/// <summary>
		/// Find a sub item collection of items according to a query (implementation).
		/// </summary>
		/// <remarks>
		/// This implementation simply concatinates the results of calling
		/// <see cref="RepositoryItemCollectionBase.FindMultiple"/> on each
		/// member collection.
		/// </remarks>
		/// <param name="query">The query to use to select the items.</param>
		/// <returns>An array of items.</returns>
		public virtual IRepositoryItem[] FindMultiple(IQuery query)
		{
			return FindMultiple(query, true);
		}
		public virtual IRepositoryItem[] FindMultiple(IQuery query, bool checkJoinedRepos)
		{
			ILog log = DiagnosticLog;
			int traceBlock = LogHelper.Entering(log, Level.Debug, null, "FindMultiple", query);
			if (query == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "FindMultiple",
					new ArgumentNullException ("query"));
			}

			ArrayList tmpResults = new ArrayList();

			IRepositoryItem[] currentResults;
			// The local results come first in the returned array and the joined results follow, in
			// joined order. Null collection entries are skipped.
			foreach (RepositoryItemCollectionBase collection in this.Collections)
			{
				if (collection != null)
				{
					currentResults = (IRepositoryItem[])collection.FindMultiple(query);
					foreach (IRepositoryItem item in currentResults)
						tmpResults.Add(item);
				}
			}

			if (checkJoinedRepos)
			{
				foreach (IQueryProcessor processor in this.joinedProcessors)
				{
					// A query is forwarded only when the processor reports support for it with
					// typeof(Object) as the item type. Only RepositoryBase processors are asked.
					// They are called with checkJoinedRepos false, so their own joins are not
					// followed and chains cannot recurse.
					if (processor != this && processor.CanProcess(query.GetType(), typeof(Object)))
					{
						if (processor is RepositoryBase)
						{
							currentResults = ((RepositoryBase)processor).FindMultiple(query, false);
							foreach (IRepositoryItem item in currentResults)
								tmpResults.Add(item);
						}
					}
				}
			}

			IRepositoryItem[] result = new IRepositoryItem[tmpResults.Count];
			tmpResults.CopyTo(result, 0);

			if (log.IsInfoEnabled)
			{
				// The result count is logged only when Info is enabled, although the entry was
				// traced at Debug level.
				LogHelper.Exiting(log, Level.Debug, null, "FindMultiple", traceBlock, result.Length.ToString() + " items");
			}

			return result;
		}

		/// <summary>
		/// Return <c>true</c> if the repository cannot be updated.
		/// </summary>
		/// <remarks>
		/// Once a repository is set read-only, there is no mechanism for
		/// setting it back to read-write.
		/// <seealso cref="RepositoryBase(RepositoryBase, bool)"/>
		/// </remarks>
		/// <exception cref="InvalidOperationException">
		/// Attempted to set the repository to read-write from a read-only state.
		/// </exception>
		public bool IsReadOnly
		{
			get { return this.readOnly; }
			set
			{
				// Read-only is one-way. Setting true again, or setting false while writable, is
				// allowed.
				if (this.readOnly && !value)
				{
					throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "IsReadOnly",
						new InvalidOperationException("Cannot change read-only repository to read-write"));
				}
				this.readOnly = value;
			}
		}

		/// <summary>
		/// Return the query from which this repository was created.
		/// </summary>
		public IQuery Query
		{
			get { return this.query; }
			set { this.query = value; }
		}

		/// <summary>
		/// Names of the collections in the repository.
		/// </summary>
		public virtual string[] CollectionNames
		{
			get
			{
				IRepositoryItemCollection[] collections = this.Collections;
				string[] names = new string[collections.Length];
				for (int i = 0; i < collections.Length; ++i)
				{
					names[i] = collections[i].Name;
				}
				return names;
			}
		}

		/// <summary>
		/// The various value collections.
		/// </summary>
		public virtual IValuesCollection[] ValueCollections
		{
			get { return new IValuesCollection[0]; }
		}

		/// <summary>
		/// Names of the value collections in the repository.
		/// </summary>
		public virtual string[] ValueCollectionNames
		{
			get
			{
				IValuesCollection[] collections = this.ValueCollections;
				string[] names = new string[collections.Length];
				for (int i = 0; i < collections.Length; ++i)
				{
					names[i] = collections[i].Name;
				}
				return names;
			}
		}

		/// <summary>
		/// Other repository item types for which we can resolve <see cref="IIdentifier"/>s.
		/// </summary>
		/// <remarks>
		/// This implementation returns an empty array.
		/// </remarks>
		public virtual System.Type[] JoinTypes
		{
			get { return joinTypes; }
		}

		/// <summary>
		/// Get a query factory for this repository.
		/// </summary>
		public virtual Query.IRepositoryQueryFactory QueryFactory
		{
			get 
			{ 
				return (this.controller != null) ? this.controller.QueryFactory : new Query.RepositoryQueryFactory(null, this); 
			}
		}

		/// <summary>
		/// Copy items from this repository into another repository. If the filter is null,
		/// all of the items from this repository are copied. Otherwise, only the items matching the
		/// query described in the filter are copied.
		/// </summary>
		public void CopyTo(IQuery filter, IRepository other)
		{
			if (other == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "CopyTo",
					new ArgumentNullException ("other"));
			}
			if (other.IsReadOnly)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "CopyTo",
					new ReadOnlyException(other));
			}
			IRepositoryLoad loader = (IRepositoryLoad)other;
			// A null filter copies every item of each non-fixed collection. Fixed collections are
			// never copied in this branch.
			if (filter == null)
			{
				foreach (IRepositoryItemCollection collection in this.Collections)
				{
					if (collection != null && !collection.IsFixed)
					{
						foreach (IRepositoryItem item in collection)
						{
							loader.Load (item);
						}
					}
				}
			}
			else if (filter is ITypeQualifiedQuery || filter is IIdentifierID && controller != null && controller.IdentifierConverter != null)
			{
				System.Type itemType = null;
				if (filter is IIdentifierID)
				{
					IIdentifierID identifier = (IIdentifierID)filter;
					itemType = controller.IdentifierConverter.ConvertType(identifier.ComponentID, identifier.CollectionID);
				}
				else
				{
					itemType = ((ITypeQualifiedQuery)filter).ItemType;
				}

				foreach (IRepositoryItemCollection collection in this.Collections)
				{
					if (collection != null && !collection.IsFixed)
					{
						// Collections whose item type is assignable to the filter's type are
						// filtered. All other non-fixed collections are copied whole.
						if (itemType.IsAssignableFrom(collection.ItemType))
						{
							IRepositoryItem[] items = collection.FindMultiple(filter);
							foreach (IRepositoryItem item in items)
							{
								loader.Load (item);
							}
						}
						else
						{
							foreach (IRepositoryItem item in collection)
							{
								loader.Load (item);
							}
						}
					}
				}
			}
			else if (filter is Query.IRepositoryItemQuery)
			{
				Query.IRepositoryItemQuery repoItemFilter = (Query.IRepositoryItemQuery)filter;
				foreach (IRepositoryItemCollection collection in this.Collections)
				{
					if (collection != null)
					{
						if (!collection.IsFixed)
						{
							if (repoItemFilter.CanMatch(collection))
							{
								IRepositoryItem[] items = collection.FindMultiple(filter);
								foreach (IRepositoryItem item in items)
								{
									loader.Load (item);
								}
							}
							else
							{
								foreach (IRepositoryItem item in collection)
								{
									loader.Load (item);
								}
							}
						}
						else if (filter is Query.IExistsAtQuery)
						{
							DateTime atTime = ((Query.IExistsAtQuery)filter).AtTime;
							foreach (IRepositoryItem item in collection)
							{
								if (item is TimespanElement)
								{
									if (((TimespanElement)item).At(atTime) != null)
									{
										loader.Load (item);
									}
								}
								else
								{
									loader.Load (item);
								}
							}
						}
					}
				}
			}

			else
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "CopyTo",
					new QueryNotSupportedException(filter));
			}
		}

		/// <summary>
		/// Find a particular item based on a query described in the <see cref="IQuery"/> argument.
		/// </summary>
		public virtual object Find(IQuery key)
		{
			int traceBlock = 0;
			if (DiagnosticLog.Logger.IsEnabledFor (Level.Trace))
			{
				traceBlock = LogHelper.Entering (DiagnosticLog,Level.Trace, null, "Find", key);
			}
			if (key == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Find",
					new ArgumentNullException ("key"));
			}

			// The order of the checks matters. A type-qualified query that no local or joined
			// collection handles falls through to the identifier checks below, then to the cache,
			// then to the controller's workspace.
			if (key is ITypeQualifiedQuery)
			{
				ITypeQualifiedQuery typeQualifiedQuery = (ITypeQualifiedQuery)key;
				System.Type itemType = typeQualifiedQuery.ItemType;

				foreach (RepositoryItemCollectionBase collection in this.Collections)
				{
					if (collection != null)
					{
						foreach (System.Type iType in collection.ItemTypes)
						{
							if (iType == itemType)
							{
								return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock, collection.Find(key));
							}
						}
					}
				}

				// A joined processor that is a RepositoryBase is asked only if one of its own
				// collections declares exactly this item type, even when CanProcess returns true.
				// Any other processor is trusted on CanProcess alone, and the first one to qualify
				// answers the query.
				foreach (IQueryProcessor processor in this.joinedProcessors)
				{
					if (processor != null && processor != this && processor.CanProcess(typeof (ITypeQualifiedIdentifier), itemType))
					{
						if (processor is RepositoryBase)
						{
							bool foundItemType = false;
							RepositoryBase joinedRepo = (RepositoryBase)processor;
							foreach (RepositoryItemCollectionBase collection in joinedRepo.Collections)
							{
								foreach (System.Type iType in collection.ItemTypes)
								{
									if (iType == itemType)
									{
										foundItemType = true;
									}
								}
							}
							if (!foundItemType)
								continue;
						}
						return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock,
							processor.Find(key));
					}
				}
			}
			if (key is IIdentifierID)
			{
				IIdentifierID identifierKey = (IIdentifierID)key;
				// Identifiers for this component must be found in a local collection. If no
				// collection ID matches, the lookup throws instead of falling back to joined
				// repositories or the workspace.
				if (this.IsComponentID(identifierKey.ComponentID))
				{
					foreach (IRepositoryItemCollection collection in this.Collections)
					{
						if ((collection) != null)
						{
							if (identifierKey.CollectionID == ((IIdentity)collection).ID)
							{
								return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock, collection.Find(key));
							}
						}
					}
					throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Find",
						new QueryEvaluationException(key));
				}
				else
				{
					// For a foreign component, the item type comes from the identifier converter.
					// If no joined processor accepts that type, the lookup falls through to the
					// cache and workspace lookups below.
					System.Type itemType = this.IdentifierConverter.ConvertType(identifierKey.ComponentID, identifierKey.CollectionID);
					if (itemType != null)
					{
						foreach (IQueryProcessor processor in this.joinedProcessors)
						{
							if (processor != null && processor != this && processor.CanProcess(typeof (ITypeQualifiedIdentifier), itemType))
							{
								return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock,
									processor.Find(key));
							}
						}
					}
				}
			}
			else if (key is IIdentifierNameID)
			{
				IIdentifierNameID identifierKey = key as IIdentifierNameID;

				System.Type itemType = this.IdentifierConverter.ConvertType(identifierKey.ComponentID, identifierKey.CollectionID);
				if (itemType != null)
				{
					ITypeQualifiedName typeQualifiedKey = new TypeQualifiedName(itemType, identifierKey.InstanceNameID);
					if (this.IsComponentID(identifierKey.ComponentID))
					{
						foreach (IRepositoryItemCollection collection in this.Collections)
						{
							if (collection != null)
							{
								if (identifierKey.CollectionID == ((IIdentity)collection).ID)
								{
									return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock,
										collection.Find(typeQualifiedKey));
								}
							}
						}
						throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Find",
							new QueryEvaluationException(key));
					}
					else
					{
						foreach (IQueryProcessor processor in this.joinedProcessors)
						{
							if (processor != null && processor != this && processor.CanProcess(typeof (ITypeQualifiedName), itemType))
							{
								return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock,
									processor.Find(typeQualifiedKey));
							}
						}
					}
				}
			}
			else if (key is Identifier)
			{
				// The component is matched on the first non-empty part in the order ID, then Name,
				// then Guid. A zero ID defers to the name, and an empty name defers to the Guid.
				bool isComponentID = false;
				Identifier identifier = (Identifier)key;
				if (identifier.Component.ID != 0)
				{
					if (this.IsComponentID(identifier.Component.ID))
						isComponentID = true;
				}
				else if (!String.IsNullOrEmpty(identifier.Component.Name))
				{
					if (this.IsComponentName(identifier.Component.Name))
						isComponentID = true;
				}
				else if (identifier.Component.Guid != Guid.Empty)
				{
					if (this.IsComponentGuid(identifier.Component.Guid))
						isComponentID = true;
				}

				if (isComponentID)
				{
					// Once foundCollection is set, it stays true for the rest of the loop, and the
					// method returns from inside it on the first match.
					bool foundCollection = false;
					foreach (IRepositoryItemCollection collection in this.Collections)
					{
						if (collection != null)
						{
							if (identifier.Collection.ID != 0)
							{
								if (identifier.Collection.ID == collection.ID)
									foundCollection = true;
							}
							else if (!String.IsNullOrEmpty(identifier.Collection.Name))
							{
								if (identifier.Collection.Name == collection.Name)
									foundCollection = true;
							}
							else
							{
								if (identifier.Collection.Guid == collection.Guid)
									foundCollection = true;
							}
							if (foundCollection)
							{
								if (identifier.Instance.ID != 0)
								{
									return LogHelper.Exiting(DiagnosticLog, Level.Trace, null, "Find", traceBlock, collection.Find(identifier.Instance.ID));
								}
								else if (!String.IsNullOrEmpty(identifier.Instance.Name))
								{
									return LogHelper.Exiting(DiagnosticLog, Level.Trace, null, "Find", traceBlock, collection.Find(identifier.Instance.Name));
								}
								else
								{
									return LogHelper.Exiting(DiagnosticLog, Level.Trace, null, "Find", traceBlock, collection.Find(identifier.Instance.Guid));
								}
							}
						}
					}
					throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Find",
						new QueryEvaluationException(key));
				}
				else
				{
					// For a foreign component, the item type is resolved through the component
					// services and an empty repository from that controller. The instance part is
					// then rewrapped as a type-qualified ID, name or Guid query in the same ID,
					// Name, Guid order.
					System.Type itemType = this.GetItemType(identifier);
					if (itemType != null)
					{
						foreach (IQueryProcessor processor in this.joinedProcessors)
						{
							if (processor != null && processor != this && processor.CanProcess(typeof (ITypeQualifiedIdentifier), itemType))
							{
								if (identifier.Instance.ID != 0)
								{
									return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock,
										processor.Find(new TypeQualifiedIdentifier(itemType, identifier.Instance.ID)));
								}
								else if (!String.IsNullOrEmpty(identifier.Instance.Name))
								{
									return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock,
										processor.Find(new TypeQualifiedName(itemType, identifier.Instance.Name)));
								}
								else
								{
									return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock,
										processor.Find(new TypeQualifiedGuid(itemType, identifier.Instance.Guid)));
								}
							}
						}
					}
				}
			}

			// The cache hook runs only after every local and joined route has failed to return. A
			// non-null result from it is returned without the trace exit log.
			object result = this.CheckCachedRepos(key);
			if (result != null)
			{
				return result;
			}

			// When a controller is present, the workspace result is returned even if it is null. A
			// QueryNotSupportedException is thrown only when there is no controller.
			if (controller != null)
			{
				object workspaceResult = this.controller.WorkspaceFind(key);
				return LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "Find", traceBlock, workspaceResult);
			}

			throw LogHelper.Throwing (this.DiagnosticLog, Level.Debug, null, "Find",
				new QueryNotSupportedException(key));
		}
		public System.Type GetItemType(Identifier identifier)
		{
			System.Type type = null;

			object filter = null, checkedOutBy = null, checkedOutSite = null;
			string component;
			if (identifier.Component.ID != 0)
			{
				// The component string is built as "{" + id + ", , }" for IDs and as "{" + guid +
				// ", , }" for Guids. A name is passed as it is. For example, component ID 7 gives
				// "{7, , }".
				component = String.Format("{0}{1}, , {2}", "{", identifier.Component.ID, "}");
			}
			else if (!String.IsNullOrEmpty(identifier.Component.Name))
			{
				component = String.Format("{0}", identifier.Component.Name);
			}
			else
			{
				component = String.Format("{0}{1}, , {2}", "{", identifier.Component.Guid, "}");
			}

			// This local variable hides the controller field for the rest of the method. The item
			// type stays null when ParseIdentifier returns null, and the method then returns null
			// without throwing.
			RepositoryControllerBase controller = (RepositoryControllerBase)((RepositoryControllerBase)this.controller).ComponentServices.ParseIdentifier(null, component, DateTime.MinValue, ref filter, ref checkedOutBy, ref checkedOutSite);
			if (controller != null)
			{
				IRepository repo = controller.CreateEmptyRepository();
				foreach (IRepositoryItemCollection collection in repo.Collections)
				{
					if (identifier.Collection.ID != 0)
					{
						if (identifier.Collection.ID != collection.ID)
							continue;
						type = collection.ItemType;
						break;
					}
					else if (!String.IsNullOrEmpty(identifier.Collection.Name))
					{
						if (identifier.Collection.Name != collection.Name)
							continue;
						type = collection.ItemType;
						break;
					}
					else
					{
						if (identifier.Collection.Guid != collection.Guid)
							continue; 
						type = collection.ItemType;
						break;
					}
				}
				
				// The component resolved but no collection in it matched the identifier, so this
				// is reported as a query evaluation failure.
				if (type == null)
				{
					throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetItemType",
						new QueryEvaluationException(identifier));
				}
			}
			return type;

		}
		/// <summary>
		/// Template method for searching an internal repository cache for supported queries.
		/// </summary>
		public virtual object CheckCachedRepos(IQuery key)
		{
			return null;
		}

		/// <summary>
		/// Find a particular item based on just a type and an ID.
		/// </summary>
		public virtual object Find (System.Type itemType, int id)
		{
			return this.Find(new TypeQualifiedIdentifier(itemType, id));
		}

		/// <summary>
		/// Returns true if this processor is capable of processing a particular type
		/// of query, i.e. the query and the item type can be used together in a 
		/// FindMultiple query.
		/// </summary>
		public bool CanProcess(System.Type queryType, System.Type itemType)
		{
			if (this.DiagnosticLog.Logger.IsEnabledFor (Level.Trace)) 
			{
				LogHelper.Entering (DiagnosticLog,Level.Trace, null, "CanProcess", queryType, itemType);
			}
			foreach (IRepositoryItemCollection collection in this.Collections)
			{
				if (collection != null && collection.CanProcess(queryType, itemType))
				{
					if (this.DiagnosticLog.Logger.IsEnabledFor (Level.Trace)) 
					{
						LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "CanProcess", 0, true);
					}
					return true;
				}
			}
			if (this.DiagnosticLog.Logger.IsEnabledFor (Level.Trace)) 
			{
				LogHelper.Exiting (DiagnosticLog,Level.Trace, null, "CanProcess", 0, false);
			}
			return false;
		}

		/// <summary>
		/// Return pending changes to the repository state (implementation).
		/// </summary>
		public IRepositoryChange[] PendingChanges
		{
			get
			{
				// Returns a snapshot copy, so callers cannot add to or clear the internal change
				// list through it.
				IRepositoryChange[] array = new IRepositoryChange[this.changes.Count];
				this.changes.CopyTo(array, 0);
				return array;
			}
		}

		/// <summary>
		/// Validate the pending changes against a model.
		/// </summary>
		/// <param name="maxErrors">The maximum number of errors to report (<c>0</c> means unbounded)</param>
		/// <returns>The set of validation errors.</returns>
		public ValidationException[] ValidateChanges(int maxErrors)
		{
			ArrayList errors = new ArrayList();
			IValidationEventListener listener = new XmlValidationEventListener (null, errors, maxErrors, ((RepositoryControllerBase)controller).JALRALOR_IBM_SpecialFlag);
			try
			{
				foreach (RepositoryItemCollectionBase collection in this.Collections)
				{
					// Only add changes and modify-at changes contribute an item to validate.
					// Removals and other change kinds are skipped. Each item is validated by every
					// collection whose item type it is assignable to.
					foreach (IRepositoryChange repChange in changes)
					{
						IRepositoryItem item;
						// Unravel modified items if the change action is either ADD or REPLACE
						if (repChange is IAddItem)
							item = ((IAddItem)((IAddItem)repChange)).Item;
						else if (repChange is IModifyItemAt)
							item = ((IReplaceItem)((IModifyItemAt)repChange)).NewItem;
						else
							continue;

						if (item != null && collection.ItemType.IsAssignableFrom(item.GetType()))
							collection.Validate(item, listener);
					}
				}
			}
			catch (ValidationException) {}
			ValidationException[] result = new ValidationException[errors.Count];
			errors.CopyTo(result, 0);
			return result;
		}
		/// <summary>
		/// Record that an item has been added to the repository.
		/// </summary>
		public virtual void LogAddItem(IRepositoryItemCollection collection, IRepositoryItem item)
		{
			// Timespan elements carry their own change-log state and audit information into the
			// recorded change. Other items use the change's defaults.
			if (item is TimespanElement)
				changes.Add(new AddItem(collection, item, ((TimespanElement)item).ChangeLogEntryState, ((TimespanElement) item).ChangeLogAuditInformation));
			else
				changes.Add(new AddItem(collection, item));
		}

		///<summary>
		/// Record that an item has been removed from the repository.
		///</summary>
		public virtual void LogRemoveItem(IRepositoryItemCollection collection, IRepositoryItem item)
		{
			if (item is TimespanElement)
				changes.Add(new RemoveItem(collection, item, ((TimespanElement)item).ChangeLogEntryState, ((TimespanElement)item).ChangeLogAuditInformation));
			else
				changes.Add(new RemoveItem(collection, item));
		}
			

		/// <summary>
		/// Record that an item has been replaced in the repository.
		/// </summary>
		public virtual void LogReplaceItem(IRepositoryItemCollection collection, IRepositoryItem origItem, IRepositoryItem newItem)
		{
			if (newItem is TimespanElement)
				changes.Add(new ReplaceItem(collection, origItem, newItem, ((TimespanElement)newItem).ChangeLogEntryState, 	((TimespanElement)newItem).ChangeLogAuditInformation));
			else
				changes.Add(new ReplaceItem(collection, origItem, newItem));
		}

		/// <summary>
		/// Record the catch-all data structure for changes.
		/// </summary>
		/// <param name="repositoryChange">The change to be added.
		/// <p/>
		/// Not a substitute for the other specialized Log... calls as this is the last generalized damage control resort
		/// that does not concern with the added subtleties of a timespan manipulation.
		/// </param>
		public virtual void LogChange(IRepositoryChange repositoryChange)
		{
			// The change is appended as given, with no timespan state attached.
			changes.Add(repositoryChange);
		}
			
		/// <summary>
		/// Record that an timespan element has been deleted or terminated in the repository
		/// </summary>
		public virtual void LogDeleteAt(IRepositoryItemCollection collection, ITimespanElement origItem, ITimespanElement newItem, DateTime time)
		{

			if (newItem is TimespanElement)
				changes.Add(new DeleteItemAt(collection, origItem, newItem, time, ((TimespanElement)newItem).ChangeLogEntryState, ((TimespanElement) newItem).ChangeLogAuditInformation));
			else
				changes.Add(new DeleteItemAt(collection, origItem, newItem, time));
		}

		/// <summary>
		/// Record that an timespan element has been modified (change of checked out status) in the repository
		/// </summary>
		public virtual void LogModifyAt(IRepositoryItemCollection collection, ITimespanElement origItem, ITimespanElement newItem, DateTime time)
		{
			if (newItem is TimespanElement)
				changes.Add(new ModifyItemAt(collection, origItem, newItem, time, ((TimespanElement)newItem).ChangeLogEntryState, ((TimespanElement) newItem).ChangeLogAuditInformation));
			else
				changes.Add(new ModifyItemAt(collection, origItem, newItem, time));
		}

		/// <summary>
		/// Accept and commit any changes to the repository state (implementation).
		/// </summary>
		public void AcceptChanges()
		{
			// Discards all recorded changes without applying them. Update calls this only after
			// the controller's Update returns, so a failed commit leaves the changes pending.
			changes.Clear();
		}

		/// <summary>
		/// Create a new empty builder object for an item type, or null if the cannot 
		/// build ones of that type (implementation).
		/// </summary>
		/// <remarks>
		/// This implementation checks the type of each collection
		/// and if it matches calls it's <see cref="RepositoryItemCollectionBase.CreateBuilder"/>
		/// method to build the builder.
		/// </remarks>
		/// <param name="itemType">The type of object we want to build.</param>
		/// <returns>A new builder or null.</returns>
		public virtual IRepositoryItemBuilder CreateBuilder(System.Type itemType)
		{
			IRepositoryItemCollection[] collections = this.Collections;
			for (int i = 0; i < collections.Length; ++i)
			{
				// Matches the exact type only, not subtypes. The first collection with that type
				// supplies the builder.
				if (itemType == collections[i].ItemType)
				{
					return collections[i].CreateBuilder();
				}
			}
			return null;
		}

		/// <summary>
		/// Return the ID of a collection corresponding to a particular query type.
		/// </summary>
		/// <remarks>
		/// This implementation checks the <see cref="RepositoryItemCollectionBase.ItemType"/>
		/// for each collection looking for a match. There is no way to indicate an
		/// error, so the function raises an exception if two match.
		/// <seealso cref="IRepository.GetItemType"/> 
		/// <seealso cref="ICollectionIDMap.GetCollectionID"/>
		/// </remarks>
		/// <exception cref="ArgumentNullException">
		/// <p><c>itemType</c> is <c>null</c>.</p>
		/// </exception>
		/// <exception cref="MultipleMatchException">
		/// <p>Mutliple collections handle that item type.</p>
		/// </exception>
		/// <returns>Return the ID of a collection corresponding to a particular query type. </returns>
		public int GetCollectionID(System.Type itemType)
		{
			if (itemType == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetCollectionID",
					new ArgumentNullException("itemType"));
			}
			int result = 0;
			foreach (IRepositoryItemCollection collection in this.Collections)
			{
				if (collection != null && collection.ItemType == itemType)
				{
					// Zero doubles as "not yet found", so a collection whose own ID is zero does
					// not count toward the duplicate check. The method returns 0 when no
					// collection handles the type.
					if (result == 0)
					{
						result = ((IIdentity)collection).ID;
					}
					else
					{
						throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetCollectionID",
							new MultipleMatchException());
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Return the type of a collection corresponding to a collection ID.
		/// </summary>
		/// <remarks>
		/// This implementation checks the <see cref="RepositoryItemCollectionBase.ID"/>
		/// for each collection looking for a match.
		/// <seealso cref="IRepository.GetCollectionID"/>.
		/// </remarks>
		/// <returns>The type of a collection corresponding to a collection ID.</returns>
		/// <exception cref="InvalidIDException">
		/// <p><c>collectionID</c> is 0</p>
		/// </exception>
		public System.Type GetItemType(int collectionID)
		{
			// Zero is not a valid collection ID here. An ID that is nonzero but unknown returns
			// null instead of throwing.
			if (collectionID == 0)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetItemType",
					new InvalidIDException(collectionID));
			}
			foreach (IRepositoryItemCollection collection in this.Collections)
			{
				if (collection != null && ((IIdentity)collection).ID == collectionID)
				{
					return collection.ItemType;
				}
			}
			// If we don't find a match, we simply return null
			return null;
		}


		/// <summary>
		/// Get an array containing the collection IDs in this repository (implementation).
		/// </summary>
		public virtual int[] CollectionIDs
		{
			get
			{
				System.Collections.ArrayList results = new System.Collections.ArrayList();
				foreach (RepositoryItemCollectionBase collection in this.Collections)
				{
					if (collection != null)
					{
						// A collection can contribute several IDs and several item types, so these
						// arrays need not line up one-to-one with Collections.
						foreach (int collectionID in collection.IDs)
						{
							results.Add(collectionID);
						}
					}
				}
				int[] ids = new int[results.Count];
				results.CopyTo(ids);
				return ids;
			}
		}

		/// <summary>
		/// Get an array containing all the item types in this repository (implementation).
		/// </summary>
		public virtual System.Type[] ItemTypes
		{
			get
			{
				System.Collections.ArrayList results = new System.Collections.ArrayList();
				foreach (RepositoryItemCollectionBase collection in this.Collections)
				{
					if (collection != null)
					{
						foreach (System.Type itemType in collection.ItemTypes)
						{
							results.Add(itemType);
						}
					}
				}
				System.Type[] types = new System.Type[results.Count];
				results.CopyTo(types);
				return types;
			}
		}

		/// <summary>
		/// Copy the entire ID to item type mapping for a repository into a dictionary (implementation).
		/// </summary>
		/// <remarks>
		/// This adds the ID and item type of each of the <see cref="Collections"/>.
		/// </remarks>
		public void CopyCollectionIDMapTo(System.Collections.IDictionary dictionary)
		{
			if (dictionary == null)
			{
				throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "CopyCollectionIDMapTo",
					new ArgumentNullException("dictionary"));
			}
			foreach (IRepositoryItemCollection collection in this.Collections)
			{
				if (collection != null)
				{
					// IDictionary.Add throws if two collections share an ID or if the dictionary
					// already holds one of these IDs.
					dictionary.Add(collection.ID, collection.ItemType);
				}
			}
		}
	
		/// <summary>
		/// Get the unique ID generator for a repository item type from the controller.
		/// </summary>
		public virtual IUniqueIDGenerator GetUniqueIDGenerator(System.Type itemType)
		{
			// GetUniqueIDGenerator is delegated to the controller. It throws
			// InvalidOperationException when there is no controller or the controller does not
			// create ID generators.
			if (controller != null && controller is IUniqueIDGeneratorFactory)
				return ((IUniqueIDGeneratorFactory)controller).GetUniqueIDGenerator(itemType);
			throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetUniqueIDGenerator",
				new System.InvalidOperationException("No repository controller available"));
		}

		/// <summary>
		/// Identifier converter for this repository.
		/// </summary>
		public IIdentifierConverter IdentifierConverter
		{
			get 
			{ 
				if (controller != null) 
				{
					// When the controller has no converter but has an identity, a fresh converter
					// is built on each call from this repository's collection IDs and item types.
					IIdentifierConverter cvt = controller.IdentifierConverter;
					// Without a controller, the result is null. Find dereferences this value for
					// foreign identifiers.
					if (cvt == null && controller is IIdentity)
					{
						return new IdentifierConverter(((IIdentity)controller).ID, this.CollectionIDs, this.ItemTypes);
					}
					return cvt;
				}
				else 
					return null; 
			}
		}

		/// <summary>
		/// The repository controller for which this repository is open.
		/// </summary>
		public IRepositoryController Controller
		{
			get 
			{ 
				return controller; 
			}
			set
			{
				// The controller can be assigned only while unset, for example after
				// deserialization. A second assignment throws even with the same value.
				if (controller != null)
				{
					throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "Controller",
						new InvalidOperationException ("Cannot change repository controller if already set."));
				}
				controller = value;
			}
		}

		/// <summary>
		/// The current (i.e. last) version ID of the repository.
		/// </summary>
		public int CurrentVersion
		{
			get
			{
				// Zero means "not yet fetched". The version is read lazily from the controller
				// once and then cached. It is re-fetched on each call while the controller keeps
				// reporting zero.
				if (this.versionID == 0 && this.controller is RepositoryControllerBase)
				{
					this.versionID = ((RepositoryControllerBase)this.controller).GetCurrentVersionID();
				}
				return this.versionID;
			}
		}

		/// <summary>
		/// Validate the contents of this repository.
		/// </summary>
		public virtual bool Validate (IIdentifierFactory identifierFactory, IValidationEventListener listener)
		{
			int traceBlock = LogHelper.Entering(DiagnosticLog, Level.Debug, null, "Validate");
			IValidationEventListener actualListener = listener;
			if (actualListener == null)
			{
				actualListener = DefaultValidationEventListener.Instance;
			}
			bool result = true;
			foreach (IRepositoryItemCollection collection in this.Collections)
			{
				// Every validatable collection is validated even after one fails, so the listener
				// sees all errors. A null listener falls back to the default listener.
				if (collection is IValidatable && !((IValidatable) collection).Validate (identifierFactory, actualListener))
				{
					result = false;
				}
			}
			LogHelper.Exiting(DiagnosticLog, Level.Debug, null, "Validate", traceBlock, result);

			return result;
		}

		/// <summary>
		/// Get a unique integer ID mapped to the specified user identity credentials.
		/// </summary>
		public int GetUserID(System.Security.Principal.IIdentity userIdentity)
		{
			int traceBlock = LogHelper.Entering(DiagnosticLog, Level.Debug, null, "GetUserID");
			if (controller != null)
			{
				return LogHelper.Exiting(DiagnosticLog, Level.Debug, null, "GetUserID", traceBlock, controller.GetUserID(userIdentity));
			}
			throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetUserID",
				new NoRepositoryControllerException(this));
		}

		/// <summary>
		/// Get a unique integer ID mapped to the current thread identity.
		/// </summary>
		public int GetUserID()
		{
			if (controller != null)
			{
				// The current Windows identity is captured on first use and reused afterwards. A
				// repository used later under a different thread identity still reports the first
				// user.
				if (cachedUserIdentity == null)
				{
					cachedUserIdentity = WindowsIdentity.GetCurrent();
				}
				return controller.GetUserID(cachedUserIdentity);
			}
			throw LogHelper.Throwing (this.DiagnosticLog, Level.Info, null, "GetUserID",
				new NoRepositoryControllerException(this));
		}

		private void AddStandardValues(IRepository repo, IQuery category, System.Collections.IDictionary values)
		{
			IRepositoryItem[] items = repo.FindMultiple(category);
			if (items.Length > 0)
			{
				// Item types are collected from every collection of the given repository. An item
				// that is an instance of more than one of them yields one identifier per matching
				// type.
				System.Type[] itemTypes = new System.Type[repo.Collections.Length];
				int i = 0;
				foreach (IRepositoryItemCollection collection in repo.Collections)
				{
					itemTypes[i++] = collection.ItemType;
				}
				foreach (IRepositoryItem item in items)
				{
					foreach (System.Type itemType in itemTypes)
					{
						if (itemType.IsInstanceOfType(item))
						{
							string desc = null;
							if (item is IDescribedItem)
							{
								desc = ((IDescribedItem)item).Description;
							}
							IIdentifier value = new AnnotatedTypeQualifiedIdentifier(itemType, ((IIdentity)item).ID, ((IIdentity)item).Name, desc);

							// The hashtable is keyed by the identifier itself, so an item found
							// through several repositories or matching several collection types is
							// kept once. Deduplication relies on the identifier's own equality and
							// hash.
							if (values[value] == null)
							{
								values.Add(value, value);
							}
						}
					}
				}				
			}
		}

		/// <summary>
		/// Get the standard values for the specified value type.
		/// </summary>
		public object[] GetStandardValues(System.Type valueType, ICategoryMemberAtQuery valueCategory)
		{
			if (valueType == null)
				throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "GetStandardValues", new ArgumentNullException("valueType"));

			// Only identifier value types have standard values. Every other type gets the shared
			// empty array.
			if (typeof (IIdentifier).IsAssignableFrom(valueType))
			{
				// Don't want to return an item multiple times, so use a dictionary to key
				// items by identifier.

				IQuery category = valueCategory;
				if (category == null)
				{
					// still results in 'using all of collection' by default.
					category = Belnelia.Enterprise.Repository.Query.AllItemQuery.CreateQuery();
				}

				// The initial capacity of 100 is only a sizing hint. The result is unordered,
				// because it is copied from the hashtable's values.
				System.Collections.IDictionary values = new System.Collections.Hashtable(100);
				ITypeQualifiedQuery typeQualifiedQuery = null;
				if (category is ITypeQualifiedQuery)
				{
					typeQualifiedQuery = (ITypeQualifiedQuery)category;
				}

				this.AddStandardValues(this, category, values);

				bool needsMoreHelp = true;
				if (typeQualifiedQuery != null)
				{
					// A type-qualified category counts as fully answered once some repository has
					// a collection whose item type equals exactly the query's type. In that case
					// the joined repositories and the controller are not consulted.
					needsMoreHelp = !IsCategoryFullyEvaluated(this, typeQualifiedQuery);
				}

				if (needsMoreHelp)
				{
					foreach (IQueryProcessor processor in this.joinedProcessors)
					{
						if (processor != this && processor is IRepository)
						{
							this.AddStandardValues((IRepository)processor, category, values);
							// Without a type-qualified query, every joined repository is consulted
							// and the controller fallback still runs afterwards.
							needsMoreHelp = typeQualifiedQuery == null || !this.IsCategoryFullyEvaluated((IRepository)processor, typeQualifiedQuery);
							if (!needsMoreHelp)
							{
								break;
							}
						}
					}
				}
			
				if (needsMoreHelp && controller is RepositoryControllerBase)
				{
					((RepositoryControllerBase)controller).AddStandardValues(valueCategory, values);
				}

				object[] result = new object[values.Count];
				values.Values.CopyTo(result, 0);
				return result;

			}

			return noStandardValues;
		}

		private bool IsCategoryFullyEvaluated(IRepository repo, ITypeQualifiedQuery query)
		{
			foreach (IRepositoryItemCollection collection in repo.Collections)
			{
				// The check compares exact type equality, so a collection holding a subtype or
				// supertype of the query type does not count as full coverage.
				if (collection.ItemType == query.ItemType)
				{
					return true;
				}
			}
			return false;
		}
	}
}
