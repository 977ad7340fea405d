/*
 * Loads a batch of documents into repositories and serves as the resolve context that document
 * instances use while they are processed. ProcessDocuments wraps each document in a
 * SynchDocumentInstance and checks its dependency and batch references. It then sorts each
 * document into an independent, dependent or batched group and runs processing passes until no
 * progress is made. Finally it pushes the items of completed documents into their repositories and
 * builds one result per input document. Per-call tables are cleared at the start and end of each
 * call. The repository, component-type and key/ID caches persist across calls until ResetRepoCache
 * or a failed update evicts entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public partial class DocumentProcessor : ISynchDocumentContext, IResolveContext
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DocumentProcessor));

		private IWorkspace ws;
		private bool useReadOnlyRepos;
		/// <summary>
		/// Document key to IDocument; also used to check that dependant and batched keys belong to
		/// the current call.
		/// </summary>
		private Hashtable documentLookup = new Hashtable();
		/// <summary>
		/// Document key to its SynchDocumentInstance for the current ProcessDocuments call.
		/// </summary>
		private Hashtable documentInstances = new Hashtable();
		/// <summary>
		/// BatchID to BatchIDInfo; IDs are numbered from 1 in the order batches are first seen in a
		/// call.
		/// </summary>
		private Hashtable batchIDLookup = new Hashtable();
		private Hashtable independantDocuments = new Hashtable();
		private Hashtable dependantDocuments = new Hashtable();
		/// <summary>
		/// BatchID to the BatchedDocumentProcessor that owns every document sharing that ID.
		/// </summary>
		private Hashtable batchedDocuments = new Hashtable();
		/// <summary>
		/// Type plus ID to source text; the first value stored for a pair is kept.
		/// </summary>
		private Hashtable sourceInfoLookup = new Hashtable();
		/// <summary>
		/// Type plus key name to the key of the document holding the edit lock.
		/// </summary>
		private Hashtable itemLocks = new Hashtable();
		/// <summary>
		/// Type plus key name to repository ID; only the first ID registered for a name is kept.
		/// </summary>
		private Hashtable keyNameToID = new Hashtable();
		private Hashtable keyToItem = new Hashtable();
		/// <summary>
		/// Component or controller type to its joined repository; one repository can sit under both
		/// keys.
		/// </summary>
		private Hashtable repositoryList = new Hashtable();
		/// <summary>
		/// Item type to the component type that serves it, filled by GetComponentType and
		/// GetRepository.
		/// </summary>
		private Hashtable componentTypeLookup = new Hashtable();
		/// <summary>
		/// Holds two kinds of key: IdentifierID (component, collection) entries and item type name
		/// strings.
		/// </summary>
		private Hashtable itemTypeLookup = new Hashtable();
		/// <summary>
		/// Item type to a definition-only repository; a null value is kept on purpose so the lookup
		/// is not retried.
		/// </summary>
		private Dictionary<Type, IRepository> defOnlyRepoLookup = new Dictionary<Type, IRepository>();

		/// <summary>
		/// useReadOnlyRepos is passed on each time GetRepository builds an all-items repository.
		/// </summary>
		public DocumentProcessor(IWorkspace workspace, bool useReadOnlyRepos)
		{
			if (workspace == null)
			{
				throw new ArgumentException("Workspace required", @"workspace");
			}

			this.ws = workspace;
			this.useReadOnlyRepos = useReadOnlyRepos;
		}

		#region Public Methods
		#region Public Methods - Overall Processor
		/// <summary>
		/// Drops every key/ID and cached item mapping and all definition repositories, but only the
		/// stale entries of repositoryList. Fresh repositories and the type lookups stay cached.
		/// </summary>
		public void ResetRepoCache()
		{
			keyNameToID.Clear();
			keyToItem.Clear();
			defOnlyRepoLookup.Clear();

			//Remove each repo with stale data.
			List<Object> removeList = new List<object>();
			foreach (DictionaryEntry entry in repositoryList)
			{
				if (((RepositoryBase)entry.Value).IsRepositoryDataStale)
					removeList.Add(entry.Key);
			}
			foreach (Object key in removeList)
			{
				repositoryList.Remove(key);
			}
		}

		/// <summary>
		/// Returns null for an unknown key, and for every key once ProcessDocuments has returned
		/// and cleared its tables.
		/// </summary>
		public SynchDocumentInstance GetDocumentInstance(string documentKey)
		{
			return (SynchDocumentInstance)this.documentInstances[documentKey];
		}

		public IDocument GetDocument(string documentKey)
		{
			return (IDocument)this.documentLookup[documentKey];
		}

		/// <summary>
		/// The result has the same length and order as the keys, with null where a key is unknown.
		/// </summary>
		public SynchDocumentInstance[] GetDocumentInstances(string[] documentKeys)
		{
			SynchDocumentInstance[] results = new SynchDocumentInstance[documentKeys.Length];
			for (int index = 0; index < documentKeys.Length; index++)
			{
				results[index] = (SynchDocumentInstance)this.documentInstances[documentKeys[index]];
			}
			return results;
		}

		/// <summary>
		/// Maps the three UOM interfaces to their definition interfaces so that keys registered
		/// under either form share one cache entry. The name/ID and source methods apply this
		/// mapping; the lock methods and FindItem do not.
		/// </summary>
		public Type CheckItemType(Type itemType)
		{
			if (itemType == typeof(IUOM))
			{
				return typeof(IUnitOfMeasureDefinition);
			}
			if (itemType == typeof(IQuantityType))
			{
				return typeof(IQuantityTypeDefinition);
			}
			if (itemType == typeof(IUOMSet))
			{
				return typeof(IUnitOfMeasureSetDefinition);
			}
			return itemType;
		}

		/// <summary>
		/// A null name gives 0. A name never registered throws, because unboxing the missing (null)
		/// Hashtable value to int fails.
		/// </summary>
		public int GetIDForKey(Type itemType, string keyname)
		{
			if (keyname == null)
				return 0;

			//Check for modified types.
			itemType = CheckItemType(itemType);

			TypeQualifiedName tqn = new TypeQualifiedName(itemType, keyname);
			return (int)keyNameToID[tqn];
		}

		/// <summary>
		/// Goes through FindItem, so a successful lookup also registers the item's name and ID for
		/// later key lookups.
		/// </summary>
		public int GetIDForIdentifier(IIdentifier identifier)
		{
			IRepositoryItem item = FindItem(identifier);
			if (item != null)
				return item.ID;
			return 0;
		}

		/// <summary>
		/// On a cache miss, scans the workspace controllers for the one whose ID equals componentID
		/// and asks it for the collection's item type. When no controller matches, it returns null
		/// and caches nothing.
		/// </summary>
		public Type LookupItemType(int componentID, int collectionID)
		{
			IdentifierID iid = new IdentifierID(componentID, collectionID, 1);
			Type result = (Type)itemTypeLookup[iid];
			if (result == null)
			{
				foreach (RepositoryControllerBase rconb in this.ws.ComponentNameList.Values)
				{
					if(((IIdentity)rconb).ID == componentID)
					{
						result = rconb.GetItemType(collectionID);
						itemTypeLookup.Add(iid, result);
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves a type name by having the workspace parse it as an identifier at the current
		/// UTC time. The result is cached only when the parse yields an item collection.
		/// </summary>
		public Type LookupItemType(string itemTypeName)
		{
			Type result = (Type)itemTypeLookup[itemTypeName];
			if(result == null)
			{
				object parsedPart1 = null;
				object parsedPart2 = null;
				object parsedPart3 = null;
				IRepositoryItemCollection ic = ((IComponentServices)ws).ParseIdentifier(null, itemTypeName, DateTime.UtcNow,
					ref parsedPart1, ref parsedPart2, ref parsedPart3) as IRepositoryItemCollection;
				if (ic != null)
				{
					result = ic.ItemType;
					itemTypeLookup.Add(itemTypeName, result);
				}
			}
			return result;
		}

		/// <summary>
		/// Caches the item by type and ID, with the first item winning, and then registers its
		/// name. SetIDForKey throws for a null name or an ID of 0, so such items are rejected after
		/// the item cache entry is added.
		/// </summary>
		public void SetItemForKey(IRepositoryItem item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			Type itemType = item.RepositoryItemType;
			TypeQualifiedIdentifier tqi = new TypeQualifiedIdentifier(itemType, item.ID);
			if (!keyToItem.Contains(tqi))
			{
				keyToItem.Add(tqi, item);
			}

			SetIDForKey(itemType, item.Name, item.ID);
		}
		/// <summary>
		/// Duplicate registrations are silently ignored, so a later ID for the same name does not
		/// replace the first. For example, SetIDForKey(IUOM, "kg", 5) stores the pair under
		/// IUnitOfMeasureDefinition, and GetIDForKey with either interface and "kg" then returns 5.
		/// </summary>
		public void SetIDForKey(Type itemType, string keyname, int id)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			if (keyname == null)
				throw new ArgumentNullException("key");
			if (id == 0)
				throw new InvalidIDException("id", id);

			//Check for modified types.
			itemType = CheckItemType(itemType);

			TypeQualifiedName tqn = new TypeQualifiedName(itemType, keyname);

			if (!keyNameToID.Contains(tqn))
			{
				keyNameToID.Add(tqn, id);
			}
		}
		/// <summary>
		/// Like SetIDForKey, keeps the first source text for a type and ID pair. The table is
		/// cleared with the other per-call tables.
		/// </summary>
		public void SetSourceForID(Type itemType, int id, string sourceInfo)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			if (id == 0)
				throw new InvalidIDException("id", id);
			if (sourceInfo == null)
				throw new ArgumentNullException("sourceInfo");

			//Check for modified types.
			itemType = CheckItemType(itemType);

			if (sourceInfoLookup != null)
			{
				TypeQualifiedIdentifier tqi = new TypeQualifiedIdentifier(itemType, id);

				if (!sourceInfoLookup.Contains(tqi))
				{
					sourceInfoLookup.Add(tqi, sourceInfo);
				}
			}
		}

		public Type GetItemType(string tagname)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion

		#region Public Methods - Repository Access

		/// <summary>
		/// Removing the mapping lets a later SetIDForKey register a different ID for the name,
		/// since registration never overwrites.
		/// </summary>
		public void RemoveIDForKey(Type itemType, string keyname, int id)
		{
			//Check for modified types.
			itemType = CheckItemType(itemType);

			IIdentifier key = new TypeQualifiedName(itemType, keyname);
			keyNameToID.Remove(key);
		}

		/// <summary>
		/// The first document to lock an item owns the lock, and a repeated lock by the same
		/// document does nothing. A lock request from any other document throws
		/// InvalidOperationException, which is logged at Info. Locks live only for one
		/// ProcessDocuments call.
		/// </summary>
		public void LockItemForEdit(string documentKey, Type itemType, string keyName)
		{
			TypeQualifiedName tqn = new TypeQualifiedName(itemType, keyName);
			string docKey = (string)itemLocks[tqn];
			if (docKey == null)
			{
				itemLocks.Add(tqn, documentKey);
			}
			else if (!docKey.Equals(documentKey))
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, "DocumentProcessor", "LockItemForEdit", 
					new InvalidOperationException(string.Format("Processor for DocumentKey: '{0}' requested a lock for Item: '{1}' which has been locked by Processor for DocumentKey: '{2}'.",
					documentKey, tqn, docKey)));
			}
		}

		/// <summary>
		/// Releasing an item that is not locked does nothing. Releasing one locked by another
		/// document throws.
		/// </summary>
		public void ReleaseItemLock(string documentKey, Type itemType, string keyName)
		{
			TypeQualifiedName tqn = new TypeQualifiedName(itemType, keyName);
			string docKey = (string)itemLocks[tqn];
			if (docKey != null)
			{
				if (docKey.Equals(documentKey))
				{
					itemLocks.Remove(tqn);
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, "DocumentProcessor", "LockItemForEdit",
						new InvalidOperationException(string.Format("Processor for DocumentKey: '{0}' tried to remove a lock for Item: '{1}' which was locked by Processor for DocumentKey: '{2}'.",
						documentKey, tqn, docKey)));

				}
			}
		}

		/// <summary>
		/// On a cache miss, takes the first workspace controller that can process identifiers of
		/// this item type and returns the controller's own runtime type. A null result is not
		/// cached, so the scan repeats on the next call.
		/// </summary>
		public Type GetComponentType(Type itemType)
		{
			Type result = (Type)this.componentTypeLookup[itemType];
			if(result == null)
			{
				foreach (DictionaryEntry entry in ws.ComponentNameList)
				{
					IRepositoryController rcon = (IRepositoryController)entry.Value;
					if(rcon.CanProcess(typeof(ITypeQualifiedIdentifier), itemType))
					{
						result = rcon.GetType();
						this.componentTypeLookup.Add(itemType, result);
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns a cached all-items repository for the component, building and joining a new one
		/// when needed. A stale repository is evicted first under the component type and then under
		/// the controller type. A component with no controller in the workspace throws
		/// InvalidOperationException.
		/// </summary>
		public IRepository GetRepository(Type componentType)
		{
			IRepository result = (IRepository)repositoryList[componentType];
			if(result != null && result.IsRepositoryDataStale)
			{
				repositoryList.Remove(componentType);
				result = null;
			}

			if(result == null)
			{
				IRepositoryController rconb = (IRepositoryController)ws.Find(componentType);
				if (rconb != null)
				{
					Type controllerType = rconb.ControllerType;
					result = (IRepository)repositoryList[controllerType];
					if (result != null && result.IsRepositoryDataStale)
					{
						repositoryList.Remove(controllerType);
						result = null;
					}

					if (result == null)
					{
						// A new repository is joined to the user repository, when
						// GetUserRepository returns one, so updates flow to it.
						IAllItemQuery qAll = rconb.QueryFactory.CreateAllItemQuery();
						result = rconb.GetRepository(qAll, this.useReadOnlyRepos);
						if (result != null)
						{
							IQueryProcessor[] joinList = new IQueryProcessor[1];
							joinList[0] = GetUserRepository();
							if (joinList[0] != null)
							{
								result.Join(JoinedProcessorActions.Update, joinList);
							}

							// Joins happen both ways with every cached repository before the new
							// one is added to the cache, so it is never joined to itself and
							// updates in either are seen by the other.
							foreach (IRepository join in this.repositoryList.Values)
							{
								joinList[0] = join;
								result.Join(JoinedProcessorActions.Update, joinList);
								joinList[0] = result;
								join.Join(JoinedProcessorActions.Update, joinList);
							}
							repositoryList.Add(componentType, result);
							// Caching under the controller type too lets a later request through
							// either type reach this same repository.
							if(!controllerType.Equals(componentType))
							{
								repositoryList.Add(controllerType, result);
							}

							// Records every collection's item type against this component so
							// GetComponentType later finds it without scanning controllers.
							foreach (IRepositoryItemCollection coll in result.Collections)
							{
								if(!this.componentTypeLookup.Contains(coll.ItemType))
								{
									this.componentTypeLookup.Add(coll.ItemType, componentType);
								}
							}
						}
					}
					else
					{
						// A repository already cached under the controller type is aliased under
						// the requested component type, so the next call hits on the first lookup.
						repositoryList.Add(componentType, result);
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, "DocumentProcessor", "GetRepository",
						new InvalidOperationException(string.Format("Invalid Component Type: '{0}'.", componentType)));
				}
			}
			return result;
		}

		/// <summary>
		/// Identifiers go through FindItem, which uses the cached joined repositories and registers
		/// what it finds. Any other query goes straight to the workspace.
		/// </summary>
		public object Find(IQuery query)
		{
			if (query is IIdentifier)
			{
				return FindItem((IIdentifier)query);
			}
			return ws.Find(query);
		}

		public IRepositoryItem FindItem(IIdentifier identifier)
		{
			bool resolvable = true;
			return FindItem(identifier, ref resolvable);
		}

		/// <summary>
		/// Sets resolvable to true only for a TypeQualifiedName and to false for every other kind
		/// of identifier. The item type comes from the identifier itself, or through LookupItemType
		/// for component and collection IDs. A found item is registered through SetItemForKey.
		/// </summary>
		public IRepositoryItem FindItem(IIdentifier identifier, ref bool resolvable)
		{
			Type itemType = null;
			IRepositoryItem result = null;

			if (identifier is TypeQualifiedName)
			{
				resolvable = true;
				TypeQualifiedName tqn = (TypeQualifiedName)identifier;
				itemType = tqn.ItemType;
			}
			else if (identifier is TypeQualifiedIdentifier)
			{
				resolvable = false;
				TypeQualifiedIdentifier tqi = (TypeQualifiedIdentifier)identifier;
				itemType = tqi.ItemType;
			}
			else if (identifier is IIdentifierID)
			{
				resolvable = false;
				IIdentifierID iid = (IIdentifierID)identifier;
				itemType = this.LookupItemType(iid.ComponentID, iid.CollectionID);
			}
			else
			{
				resolvable = false;
			}

			if (result == null)
			{
				IRepository rll = GetRepository(GetComponentType(itemType));
				if (rll != null)
				{
					result = (IRepositoryItem)rll.Find((IQuery)identifier);
					if (result != null)
					{
						SetItemForKey(result);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Bypasses the repository cache. Each call builds a repository limited to the single ID,
		/// with no joins, and it returns null if the component, controller or repository is
		/// missing.
		/// </summary>
		public IRepositoryItem GetItem(Type itemType, int itemId)
		{
			IRepositoryItem result = null;
			Type componentType = this.GetComponentType(itemType);
			if (componentType != null)
			{
				IRepositoryController rconb = (IRepositoryController)ws.Find(componentType);
				if (rconb != null)
				{
					ITypeQualifiedIdentifier keyId = new TypeQualifiedIdentifier(itemType, itemId);
					ITypeQualifiedIdentifierArray tiarray = new TypeQualifiedIdentifierArray(itemType, new int[] { itemId });
					IRepository rll = rconb.GetRepository(tiarray);
					if (rll != null)
					{
						result = (IRepositoryItem)rll.Find(keyId);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Looks items up in a per-item-type definition-only repository instead of the joined
		/// all-items repositories. Unlike FindItem, it does not register found items. An identifier
		/// of an unrecognised kind returns null.
		/// </summary>
		public IRepositoryItem FindItemDefinition(IIdentifier identifier)
		{
			Type itemType = null;
			IRepositoryItem result = null;

			if (identifier is TypeQualifiedName)
			{
				TypeQualifiedName tqn = (TypeQualifiedName)identifier;
				itemType = tqn.ItemType;
			}
			else if (identifier is TypeQualifiedIdentifier)
			{
				TypeQualifiedIdentifier tqi = (TypeQualifiedIdentifier)identifier;
				itemType = tqi.ItemType;
			}
			else if (identifier is IIdentifierID)
			{
				IIdentifierID iid = (IIdentifierID)identifier;
				itemType = LookupItemType(iid.ComponentID, iid.CollectionID);
			}
			if(itemType != null)
			{
				IRepository rll = null;
				defOnlyRepoLookup.TryGetValue(itemType, out rll);
				if (rll != null && rll.IsRepositoryDataStale)
				{
					defOnlyRepoLookup.Remove(itemType);
					rll = null;
				}

				// ContainsKey stops a retry when a controller was found but returned no
				// repository, because that null was stored. When no component type or controller
				// is found, nothing is stored, so the lookup repeats next time.
				if (rll == null && !defOnlyRepoLookup.ContainsKey(itemType))
				{
					ItemContentQuery qic = new ItemContentQuery("", false, false, false, false);
					Type componentType = GetComponentType(itemType);
					if (componentType != null)
					{
						IRepositoryController rconb = (IRepositoryController)ws.Find(componentType);
						if (rconb != null)
						{
							rll = rconb.GetRepository(qic);
							defOnlyRepoLookup.Add(itemType, rll);
						}
					}
				}

				if (rll != null)
				{
					result = (IRepositoryItem)rll.Find((IQuery)identifier);
				}
			}
			return result;
		}

		/// <summary>
		/// Converts the identifier to component and collection form through the workspace converter
		/// when needed, then asks the workspace for the deleted item. It returns null when the
		/// conversion gives null.
		/// </summary>
		public IRepositoryItem FindDeleteItem(IIdentifier identifier)
		{
			IIdentifierID iid = null;
			if (identifier is IIdentifierID)
			{
				iid = (IIdentifierID)identifier;
			}
			else
			{
				iid = (IIdentifierID)this.ws.IdentifierConverter.Convert(identifier, typeof(IIdentifierID));
			}
			if (iid != null)
			{
				DeletedItemQuery diq = new DeletedItemQuery(iid);
				return (IRepositoryItem)this.ws.Find(diq);
			}
			return null;
		}
		#endregion

		#region Public Methods  -- PROCESSOR INTERFACE
		/// <summary>
		/// Clears only per-call state; the repository, component-type and key/ID caches survive.
		/// </summary>
		private void ClearDocumentHashTables()
		{
			this.documentLookup.Clear();
			this.documentInstances.Clear();
			this.independantDocuments.Clear();
			this.dependantDocuments.Clear();
			this.batchedDocuments.Clear();
			this.batchIDLookup.Clear();
			this.sourceInfoLookup.Clear();
			this.itemLocks.Clear();
		}

		/// <summary>
		/// Returns one result per input document, in input order. A duplicate document key makes
		/// the Hashtable Add below throw before any processing starts.
		/// </summary>
		public IProcessedDocumentResult[] ProcessDocuments(IDocument[] documents, bool validationRequired)
		{
			string method = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int perfId = LogHelper.Entering(diagnosticLog, Level.Debug, null, method);

			// Clearing at the start also discards state left by an earlier call that threw before
			// its final clear.
			ClearDocumentHashTables();

			string errStr;

			// setup data structures for processing
			foreach (IDocument doc in documents)
			{
				documentLookup.Add(doc.DocumentKey, doc);
				
				// Documents whose BatchInfo lists match get the same BatchID from GetBatchID;
				// documents without BatchInfo get 0.
				documentInstances.Add(doc.DocumentKey, new SynchDocumentInstance(
					this, doc.DocumentKey,
					GetBatchID(doc),
					doc.LogChangesAsApproved,
					validationRequired));
			}

			// A reference to a key outside this call only records an error on the referring
			// document; that document is still sorted and processed.
			foreach (IDocument doc in documents)
			{
				if (doc.DependantDocuments != null)
				{
					foreach (Object depDocKey in doc.DependantDocuments)
					{
						if (!documentLookup.Contains(depDocKey))
						{
							SynchDocumentInstance docInst = (SynchDocumentInstance)documentInstances[doc.DocumentKey];
							errStr = string.Format("Document '{0}' has a Dependant Document ID '{1}' which is not one of the documents being processed.",
								doc.DocumentKey, depDocKey);
							docInst.AddErrorMessage(errStr);
							LogHelper.Info(diagnosticLog, "DocumentProcessor", "ProcessDocuments", errStr, null);
						}
					}
				}
				if (doc.BatchInfo != null)
				{
					SynchDocumentInstance currDocInst = (SynchDocumentInstance)documentInstances[doc.DocumentKey];
					foreach (Object batchedDocKey in doc.BatchInfo)
					{
						if (!documentLookup.Contains(batchedDocKey))
						{
							errStr = string.Format("Document '{0}' has a Batched Document ID '{1}' which is not one of the documents being processed.",
								doc.DocumentKey, batchedDocKey);
							currDocInst.AddErrorMessage(errStr);
							LogHelper.Info(diagnosticLog, "DocumentProcessor", "ProcessDocuments", errStr, null);
						}
						else
						{
							SynchDocumentInstance batchedDocInst = (SynchDocumentInstance)documentInstances[batchedDocKey];
							// Differing IDs mean the two documents' BatchInfo lists did not match,
							// so they fell into different batches.
							if (currDocInst.BatchID != batchedDocInst.BatchID)
							{
								errStr = string.Format("Document '{0}' has a Batched Document ID '{1}' which does not have the same calculated BatchID. " +
									"This means that the IDocument.BatchInfo for each of the batched documents does not match.", doc.DocumentKey, batchedDocKey);
								currDocInst.AddErrorMessage(errStr);
								LogHelper.Info(diagnosticLog, "DocumentProcessor", "ProcessDocuments", errStr, null);
							}
						}
					}
				}
			}

			// sort the documents into appropriate processor list
			foreach (IDocument doc in documents)
			{
				SynchDocumentInstance newDocInst = (SynchDocumentInstance)documentInstances[doc.DocumentKey];

				// A non-empty BatchInfo sends a document to its batch processor even if it also
				// has dependants. Dependants alone use a DependantDocumentProcessor, and documents
				// with neither run independently.
				if ((doc.DependantDocuments != null && doc.DependantDocuments.Length > 0) ||
					(doc.BatchInfo != null && doc.BatchInfo.Length > 0))
				{
					if (doc.BatchInfo == null || doc.BatchInfo.Length == 0)
					{
						dependantDocuments.Add(doc.DocumentKey, new DependantDocumentProcessor(this, newDocInst));
					}
					else
					{
						BatchedDocumentProcessor bdp = (BatchedDocumentProcessor)this.batchedDocuments[newDocInst.BatchID];
						if (bdp == null)
						{
							bdp = new BatchedDocumentProcessor(this, newDocInst.BatchID);
							batchedDocuments.Add(newDocInst.BatchID, bdp);
						}
						bdp.AddBatchedDocument(newDocInst);
					}
				}
				else
				{
					independantDocuments.Add(doc.DocumentKey, newDocInst);
				}
			}

			// do processing
			int processPass = 0;
			int pendingCount;
			int prevPendingCount;
			int prevInProcessCount;
			int currInProcessCount;
			bool processingComplete;
			
			processPass = 0;
			prevPendingCount = -1;
			pendingCount = 0;
			prevInProcessCount = -1;
			currInProcessCount = 0;
			processingComplete = false;
			// Each pass runs every unfinished processor once and counts the documents still in
			// process and the pending work. Processing stops when nothing is in process and
			// nothing is pending, or from the second pass on when either count equals the previous
			// pass. For example, in-process counts of 3 and then 3 stop the loop after pass 2.
			do
			{
				// don't roll over on the 1st pass
				if (processPass++ > 0)
				{
					// keep the results of the pending/in process counts and reset the current ones
					prevPendingCount = pendingCount;
					// Previous counts start at -1, so the first pass can never match them.
					prevInProcessCount = currInProcessCount;
					currInProcessCount = 0;
					pendingCount = 0;
				}

				LogHelper.Debug(diagnosticLog, "DocumentProcessor", "ProcessDocuments", "Document Process pass {0}", processPass);

				// ask each processor to process documents
				// process until we can no longer process a document

				foreach (SynchDocumentInstance doc in independantDocuments.Values)
				{
					if (!doc.ProcessingComplete)
					{
						if (doc.ProcessDocument() == SynchDocumentInstanceStateEnum.InProcess)
							currInProcessCount++;
						else
						{
							pendingCount += doc.PendingCount();
						}
					}
				}

				foreach (DependantDocumentProcessor dep in dependantDocuments.Values)
				{
					if (!dep.ProcessingComplete)
					{
						// A false return means the dependent processor is still in process.
						if (!dep.ProcessDocument())
							currInProcessCount++;
						else
						{
							pendingCount += dep.PendingCount;
						}
					}
				}

				foreach (BatchedDocumentProcessor bdp in batchedDocuments.Values)
				{
					if (!bdp.ProcessingComplete)
					{
						bdp.ProcessDocuments();
						// The batch processor adds its own in-process and pending figures to both
						// counters by reference.
						bdp.PendingDocumentInformation(ref currInProcessCount, ref pendingCount);
					}
				}

				// if we didn't process anything and there are no pending dependencies
				// we are done. If we processed documents, but not changed pending counts
				// we should also bail out

				if (currInProcessCount == 0)
				{
					if (pendingCount == 0)
					{
						processingComplete = true;
					}
					else if (processPass > 1 && prevPendingCount == pendingCount)
					{
						processingComplete = true;
						LogHelper.Info(diagnosticLog, "DocumentProcessor", "ProcessDocuments",
							"Pending Document count stopped decreasing after '{0}' passes. Document Processing Complete.",
							processPass);
					}
				}
				else if (processPass > 1 && prevInProcessCount == currInProcessCount)
				{
					processingComplete = true;
					LogHelper.Info(diagnosticLog, "DocumentProcessor", "ProcessDocuments",
						"Pending Document count stopped decreasing after '{0}' passes. Document Processing Complete.",
						processPass);
				}
			}
			while (!processingComplete);

			// Only documents in the Complete state add their items; those CompleteWithErrors or
			// still in process write nothing.
			Hashtable repos = new Hashtable();

			// iterate processor list and load data into appropriate repos
			foreach (SynchDocumentInstance doc in documentInstances.Values)
			{
				if (doc.ProcessingState == SynchDocumentInstanceStateEnum.Complete)
				{
					doc.SyncDocumentInfo.UpdateRepoWithDocumentItems(repos);
				}
			}

			IRepository failedRepo = null;
			Exception exc = null;
			// Updates stop at the first failure. Repositories updated before it stay updated, and
			// the exception is rethrown after the failed repository type is evicted. No results
			// are built, and the per-call tables are left until the next call clears them.
			foreach (IRepository repo in repos.Values)
			{
				try
				{
					repo.Update();
				}
				catch (Exception exception)
				{
					failedRepo = repo;
					exc = exception;
				}

				if (exc != null)
					break;
			}

			if (exc != null)
			{
				RemoveFailedRepo(failedRepo);
				throw exc;
			}

			// generate the resultant list to return to the caller
			ArrayList resultList = new ArrayList();
			foreach (IDocument document in documents)
			{
				ProcessedDocumentResult pdr = new ProcessedDocumentResult(document);
				SynchDocumentInstance docInst = (SynchDocumentInstance)documentInstances[document.DocumentKey];
				// A document left Unprocessed gets a default result, which is not marked
				// processed.
				if (docInst.ProcessingState == SynchDocumentInstanceStateEnum.Unprocessed)
				{
					// This will happen if we process documents without resolution (and generate unresolved ID exceptions)
					// then change the document content to fix the resolution and call process documents again. In this case
					// the DocumentProcessor will have multiple instances of the document in a pending state. However one of
					// the instances will have valid data and can be successfully processed. We do not want to report on this
					// document since its processing state will not be updated and it should therefore not change.
				}
				else
				{
					if (docInst.ProcessingState != SynchDocumentInstanceStateEnum.Unprocessed)
					{
						pdr.Processed = true;
						pdr.DocumentType = docInst.DocumentType;
						pdr.AddProcessedDocumentItems(docInst.ProcessedDocumentItems);
					}
					// A document still in process is marked unprocessed again, but it keeps the
					// processed items added just above.
					if (docInst.ProcessingState == SynchDocumentInstanceStateEnum.InProcess)
					{
						pdr.Processed = false;
						pdr.AddUnresolvedIdentifiers(docInst.UnresolvedIdentifiers);
						pdr.AddErrorMessages(docInst.ErrorMessages);
						pdr.AddValidationErrors(docInst.ValidationErrors);
					}
					else if (docInst.ProcessingState == SynchDocumentInstanceStateEnum.CompleteWithErrors)
					{
						pdr.AddUnresolvedIdentifiers(docInst.UnresolvedIdentifiers);
						pdr.AddErrorMessages(docInst.ErrorMessages);
						pdr.AddValidationErrors(docInst.ValidationErrors);
					}
					else if (docInst.ProcessingState == SynchDocumentInstanceStateEnum.Complete)
					{
						pdr.CompleteWithNoErrors = true;
						pdr.AddIdentifiersCreated(docInst.IdentifiersCreated);
					}
				}

				// At Debug each unresolved identifier is logged and numbered; at Info only their
				// count is logged. Error messages and validation errors are logged separately
				// whenever Error is enabled.
				if (diagnosticLog.IsDebugEnabled)
				{
					if (pdr.UnresolvedIdentifiers.Length > 0)
					{
						int unrsNum = 1;
						foreach (IIdentifier unresolvedIdentifier in pdr.UnresolvedIdentifiers)
						{
							if (unresolvedIdentifier != null)
							{
								LogHelper.Debug(diagnosticLog, null, method, "Doc event (docKey='{0}', serviceId='{1}'): Unresolved identifier ({2}): '{3}'.",
									pdr.DocumentKey, document.ServiceDefinitionID, unrsNum++, unresolvedIdentifier.ToString());
							}
						}
					}
				}
				else if (diagnosticLog.IsInfoEnabled)
				{
					if (pdr.UnresolvedIdentifiers.Length > 0)
					{
						LogHelper.Info(diagnosticLog, null, method, "Doc event (docKey='{0}', serviceId='{1}'): Unresolved identifiers were found. Count={2}.",
							pdr.DocumentKey, document.ServiceDefinitionID, pdr.UnresolvedIdentifiers.Length);
					}
				}

				if (diagnosticLog.IsErrorEnabled)
				{
					if (pdr.ErrorMessages.Length > 0)
					{
						int errNum = 1;
						foreach (string errMessage in pdr.ErrorMessages)
						{
							if (!string.IsNullOrEmpty(errMessage))
							{
								LogHelper.Error(diagnosticLog, null, method, "Doc event (docKey='{0}', serviceId='{1}'): Doc processing error message ({2}): '{3}'.",
									pdr.DocumentKey, document.ServiceDefinitionID, errNum++, errMessage);
							}
						}
					}
					if (pdr.ValidationErrors.Length > 0)
					{
						int errNum = 1;
						foreach (ValidationException validationException in pdr.ValidationErrors)
						{
							if (validationException != null)
							{
								LogHelper.Error(diagnosticLog, null, method, "Doc event (docKey='{0}', serviceId='{1}'): Doc processing validation exception ({2}): '{3}'.",
									pdr.DocumentKey, document.ServiceDefinitionID, errNum++, validationException.Message);
							}
						}
					}
				}

				resultList.Add(pdr);
			}

			// After this clear, per-call lookups such as GetDocumentInstance return null.
			ClearDocumentHashTables();
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, method, perfId, string.Format("Returned array of {0} entries.", resultList.Count));
			return (IProcessedDocumentResult[])resultList.ToArray(typeof(IProcessedDocumentResult));
		}

		/// <summary>
		/// Evicts every cached entry whose runtime type equals the failed repository's, so that
		/// component's repository is rebuilt by the next GetRepository.
		/// </summary>
		private void RemoveFailedRepo(IRepository failedRepo)
		{
			ArrayList keysToRemove = new ArrayList();

			Type failedGenericType = failedRepo.GetType();
			foreach (DictionaryEntry de in this.repositoryList)
			{
				if (de.Value != null && ((IRepository)de.Value).GetType() == failedGenericType)
				{
					keysToRemove.Add(de.Key);
				}
			}

			foreach (Object key in keysToRemove)
			{
				repositoryList.Remove(key);
			}
		}

		/// <summary>
		/// Returns the BatchID of a known batch that IsSameBatch accepts. Otherwise it registers a
		/// new batch numbered count + 1, and returns 0 when there is no BatchInfo. For example, A
		/// and B listing {A, B} both get 1, and then C listing {C, D} gets 2.
		/// </summary>
		private int GetBatchID(IDocument document)
		{
			if (document.BatchInfo != null && document.BatchInfo.Length > 0)
			{
				foreach (BatchIDInfo info in batchIDLookup.Values)
				{
					if (info.IsSameBatch(document.BatchInfo))
					{
						return info.BatchID;
					}
				}

				BatchIDInfo newInfo = new BatchIDInfo(batchIDLookup.Values.Count + 1, document.BatchInfo);
				batchIDLookup.Add(newInfo.BatchID, newInfo);

				if (diagnosticLog.IsDebugEnabled)
				{
					string delim = "";
					StringBuilder sb = new StringBuilder();
					//Print out new documents and BatchID
					foreach(object o in document.BatchInfo)
					{
						sb.AppendFormat("{0}{1}", delim, o);
						delim = ", ";
					}
					LogHelper.Debug(diagnosticLog, "DocumentProcessor", "GetBatchID", "BatchID '{0}', Document List: ( {1} )", newInfo.BatchID, sb.ToString());
				}

				return newInfo.BatchID;
			}
			return 0;
		}

		/// <summary>
		/// Keys with no instance in the current call are ignored.
		/// </summary>
		private void StoreError(string documentKey, string errorMessage)
		{
			SynchDocumentInstance docInst = (SynchDocumentInstance)documentInstances[documentKey];
			if (docInst != null)
			{
				docInst.AddErrorMessage(errorMessage);
			}
		}

		/// <summary>
		/// Groups change log entries by the item type found from their component and collection
		/// IDs, one details object per type, and skips null entries. An entry whose type cannot be
		/// found throws InvalidOperationException. The output follows Hashtable enumeration order,
		/// not input order.
		/// </summary>
		public ISynchDocumentDetails[] CreateSynchDocuments(IItemChangeLogEntry[] changeLogEntries)
		{
			string method = System.Reflection.MethodBase.GetCurrentMethod().Name + (System.Reflection.MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
			int perfId = LogHelper.Entering(diagnosticLog, Level.Debug, null, method);

			Hashtable docHash = new Hashtable();

			LogHelper.Debug(diagnosticLog, null, method, "Attempting to create synch docs for {0} change log entries.", changeLogEntries.Length);

			foreach (IItemChangeLogEntry entry in changeLogEntries)
			{
				if (entry != null)
				{
					Type itemType = LookupItemType(entry.ComponentID, entry.CollectionID);
					if (itemType != null)
					{
						SynchDocumentDetails sdd = (SynchDocumentDetails)docHash[itemType];
						if (sdd == null)
						{
							sdd = new SynchDocumentDetails(this, itemType);
							docHash.Add(itemType, sdd);
						}

						sdd.AddItemChangeLogEntry(entry);
					}
					else
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Info, "DocumentProcessor", "CreateSynchDocuments",
							new InvalidOperationException(string.Format("ItemType not found for ComponentID: '{0}', CollectionID: '{1}'.",
							entry.ComponentID, entry.CollectionID)));
					}
				}
			}

			int index = 0;
			// The array holds one slot per distinct item type, not one per entry.
			ISynchDocumentDetails[] results = new ISynchDocumentDetails[docHash.Values.Count];
			foreach (SynchDocumentDetails sdd in docHash.Values)
			{
				results[index++] = sdd.CreateDocumentDetails();
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, method, perfId, string.Format("Returned results array with {0} entries.", results.Length));
			return results;
		}
		#endregion
		#endregion
	}
}
