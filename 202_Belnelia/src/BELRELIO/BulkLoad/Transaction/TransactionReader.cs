/*
 * Imports a bulk-load XML stream into a set of repositories. The static Read methods build a
 * private reader instance, which walks the Transaction elements and hands each child block to a
 * per-type TransactionReaderCollection, to the price reader, or to the deletion and reference
 * handlers. The instance is also the context those helpers call back into: they share its
 * key-to-ID map, tag-to-type map, import time, default action and error and progress routing.
 * Definitions that cannot be resolved yet stay queued in the collections and are retried until no
 * progress is made, then forced in at the end. When the delete mode asks for it, repository items
 * the import did not touch are deleted after the transaction is read.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Material;

namespace Belnelia.BELRELIO.BulkLoad.Transaction {
		#region TransactionReader

		public class TransactionReader: ITransactionReaderContext, IResolveContext {
			
		#region Static Members

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TransactionReader));
		#endregion


		#region Private Members
		private readonly XmlReader reader;
		/// <summary>
		/// Maps each collection's tag name to its TransactionReaderCollection. Block tags in the
		/// file are looked up here after their plural ending is removed.
		/// </summary>
		private readonly IDictionary collections;
		private readonly ProgressEventHandler progressHandler;
		private readonly ErrorEventHandler errorHandler;
		private readonly BulkloadIdAssignmentMode idAssignmentMode;
		private readonly AdvancedImportOptions importOptions;
		/// <summary>
		/// Caller-supplied map from type-qualified ID to source text. The constructor clears it. It
		/// stays null when none is given, which makes SetSourceForID a no-op.
		/// </summary>
		private readonly IDictionary sourceInfoLookup;
		private readonly IPriceRepository priceRepository;
		/// <summary>
		/// Key-to-ID map keyed by TypeQualifiedName. It is filled at construction from existing
		/// items, from Reference blocks and through SetIDForKey, and GetIDForKey reads a missing
		/// entry as 0.
		/// </summary>
		private readonly IDictionary keyToID = new Hashtable(10000);
		private bool convertImportTimeToMidnight = false;
		/// <summary>
		/// MinValue means no override, in which case the Time attribute of each Transaction is
		/// parsed instead.
		/// </summary>
		private DateTime importTimeOverride;
		/// <summary>
		/// Tag name to item type, with the aliases UOM, QuantityType and GenericType added beside
		/// their definition tags; read by GetItemType.
		/// </summary>
		private readonly IDictionary types = new Hashtable(20);
		/// <summary>
		/// Item type to the repository that owns its collection; used by GetRepository, Find and
		/// GetIDForIdentifier.
		/// </summary>
		private readonly IDictionary repos = new Hashtable(20);
		/// <summary>
		/// Stays MinValue until a Transaction element sets it.
		/// </summary>
		private DateTime time = DateTime.MinValue; //Import File Time
		/// <summary>
		/// Keeps the enum's default value when a Standard-mode transaction has no DefaultAction
		/// attribute.
		/// </summary>
		private DefinitionActionType defaultAction;
		private ExporterDescription exporter = null;
		private SynchMode synchMode;
		private SynchDeleteMode synchDeleteMode;
		/// <summary>
		/// Shared converter that turns DefaultAction text into the enum using the invariant
		/// culture.
		/// </summary>
		private static System.ComponentModel.TypeConverter actionTypeConverter = TypeDescriptor.GetConverter(typeof(DefinitionActionType));
		#endregion


		/// <summary>
		/// Defaults to DoNotCare ID assignment and no advanced options.
		/// </summary>
		private TransactionReader(XmlReader reader, ICollection repositories, IDictionary sourceInfoLookup, bool convertImportTimeToMidnight, DateTime importTime,
			ProgressEventHandler progressHandler, ErrorEventHandler errorHandler,
			SynchMode synchMode, SynchDeleteMode synchDeleteMode): this(reader, repositories, sourceInfoLookup, convertImportTimeToMidnight, importTime, progressHandler, errorHandler, synchMode,
			synchDeleteMode, BulkloadIdAssignmentMode.DoNotCare, null) {}
		
		/// <summary>
		/// Validates reader and repositories, then builds the tag, type, repository and key maps
		/// from every collection of every repository.
		/// </summary>
		private TransactionReader(XmlReader reader, ICollection repositories, IDictionary sourceInfoLookup, bool convertImportTimeToMidnight, DateTime importTime,
			ProgressEventHandler progressHandler, ErrorEventHandler errorHandler,
			SynchMode synchMode, SynchDeleteMode synchDeleteMode, BulkloadIdAssignmentMode idAssignmentMode, AdvancedImportOptions importOptions) {

			if (reader == null) 	{
				throw new ArgumentNullException("reader");
			}
			if (repositories == null)	{
				throw new ArgumentNullException("repositories");
			}
			// The caller's lookup is emptied before use so it holds only sources from this import.
			if (sourceInfoLookup != null) {
				sourceInfoLookup.Clear();
				this.sourceInfoLookup = sourceInfoLookup;
			}

			this.reader						= reader;
			this.convertImportTimeToMidnight	= convertImportTimeToMidnight;
			this.importTimeOverride			= importTime;
			this.progressHandler				= progressHandler;
			this.errorHandler					= errorHandler;
			this.synchMode						= synchMode;
			this.synchDeleteMode					= synchDeleteMode;
			this.idAssignmentMode				= idAssignmentMode;
			// A null options object is replaced by one with all five flags false, so ImportOptions
			// is never null.
			if (importOptions == null) { 
				this.importOptions = new AdvancedImportOptions(false, false, false, false, false);
			}
			else {
				this.importOptions = importOptions;
			}
			collections 		= new Hashtable(repositories.Count);

			types.Add("Identity", typeof(IIdentity));
			// Hashtable.Add throws on a duplicate key. An item type appearing in two collections,
			// or a tag name or alias used twice, therefore fails construction.
			foreach (IRepository repository in repositories) {
				// When several price repositories are passed, the last one seen is kept.
				if (repository is IPriceRepository) {
					this.priceRepository = (IPriceRepository)repository;
				}
				foreach (IRepositoryItemCollection itemColl in repository.Collections) {
					repos.Add(itemColl.ItemType, repository);
					string tagname = TransactionReaderCollection.GetTagname(itemColl);
					types.Add(tagname, itemColl.ItemType);

					if(tagname == "UnitOfMeasureDefinition")
					{
						types.Add("UOM", itemColl.ItemType);
					}
					if(tagname == "QuantityTypeDefinition")
					{
						types.Add("QuantityType", itemColl.ItemType);

					}
					if(tagname =="GenericItemType") 
					{
						types.Add("GenericType", itemColl.ItemType);
					}
					// Existing names are preloaded into keyToID for fixed collections, for
					// calculation engine definitions, and for every collection outside Standard
					// synch mode. Keys in the file can then resolve to existing IDs without a
					// References block. A name repeated within one of these collections makes Add
					// throw.
					if (itemColl.IsFixed ||
						 itemColl.ItemType == typeof( Belnelia.BELRELIO.Calculation.Engine.ICalculationEngineDefinition ) ||
						 this.synchMode != SynchMode.Standard) {
							foreach (IRepositoryItem item in itemColl) {

									keyToID.Add(new TypeQualifiedName(itemColl.ItemType, ((IIdentity)item).Name), ((IIdentity)item).ID);

							}
					}
					// Each item collection gets a reader collection bound to this context,
					// registered under the wrapper's own tag name.
					TransactionReaderCollection trc = TransactionReaderCollection.Create(this, itemColl);
					collections.Add(trc.Tagname, trc);
				}
			}
		}

		/// <summary>
		/// Builds one entry per collection, pairing its item type with the owning repository and
		/// the items it processed. It is called after reading and by the delete-if-not-referenced
		/// pass.
		/// </summary>
		public Dictionary<System.Type, ProcessedCollectionInfo> ProcessedInfo() {
			Dictionary<System.Type, ProcessedCollectionInfo> retInfo = new Dictionary<System.Type, ProcessedCollectionInfo>();
			System.Type itemType;
			IRepository repo;
			foreach (TransactionReaderCollection col in collections.Values) {
				itemType = col.ItemType;
				repo = GetRepository(itemType);
                retInfo.Add(col.ItemType, new ProcessedCollectionInfo(itemType,repo,col.ProcessedItems));
			}
			return retInfo;
		}

		#region ITransactionReaderContext Members
		/// <summary>
		/// Returns null for an item type that no repository collection declared.
		/// </summary>
		public IRepository GetRepository(System.Type itemType) {
			return (IRepository)repos[itemType];
		}
		public BulkloadIdAssignmentMode IdAssignmentMode { get { return this.idAssignmentMode;} }
		public AdvancedImportOptions ImportOptions { get { return this.importOptions;} }
		public DateTime Time { get { return this.time; } }
		public DefinitionActionType DefaultAction { get { return this.defaultAction; } }
		public SynchMode ImportSynchMode {
			get { return this.synchMode; }
		}
		public SynchDeleteMode SynchDeleteMode { 
			get { return this.synchDeleteMode; } 
		}
		
		/// <summary>
		/// Null when no collection uses that tag name.
		/// </summary>
		public TransactionReaderCollection LookupCollection(string name) {
			return (TransactionReaderCollection)collections[name];
		}
		
		/// <summary>
		/// Only type-qualified ID identifiers are resolved, against the first collection whose item
		/// type matches exactly. Any other identifier, or no matching collection, yields null.
		/// </summary>
		public object FindItem(IIdentifier identifier) {
			
			if (identifier is TypeQualifiedIdentifier) {
				Type itemType=((TypeQualifiedIdentifier)identifier).ItemType;
				foreach(TransactionReaderCollection tc in collections.Values)
				{
					if(tc.Collection.ItemType == itemType)
						return tc.Collection.Find(((TypeQualifiedIdentifier)identifier).ID);
				}

			}
			return null;
		}
		
		/// <summary>
		/// Maps the UOM, quantity type, UOM set and commodity type interfaces to their definition
		/// counterparts, so keys and sources stored under either form land on the same entry. Other
		/// types pass through unchanged.
		/// </summary>
		public Type CheckItemType(Type itemType) {
			if(itemType == typeof(Belnelia.BELRELIO.UOM.IUOM))
				return typeof(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition);

			if(itemType == typeof(Belnelia.BELRELIO.UOM.IQuantityType))
				return typeof(Belnelia.BELRELIO.UnitOfMeasure.IQuantityTypeDefinition);

			if(itemType == typeof(Belnelia.BELRELIO.UOM.IUOMSet))
				return typeof(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureSetDefinition);

			if(itemType == typeof(ICommodityType))
				return typeof(IMaterialType);

			return itemType;
		}

		#endregion

		/// <summary>
		/// Convenience overload using standard synch, deletions as given in the file, DoNotCare IDs
		/// and default options. The processed-item summary is discarded.
		/// </summary>
		public static void Read(XmlReader reader, ICollection repositories, IDictionary sourceInfoLookup, bool convertImportTimeToMidnight, DateTime importTime,
			ProgressEventHandler progressHandler, ErrorEventHandler errorHandler)
		{
			Read(reader, repositories, sourceInfoLookup, convertImportTimeToMidnight, importTime, progressHandler, errorHandler, SynchMode.Standard, SynchDeleteMode.AsSpecifiedInFile, BulkloadIdAssignmentMode.DoNotCare, null);
		}
		/// <summary>
		/// Reads the whole stream with a fresh instance, then returns a per-item-type summary of
		/// what was processed. The summary is keyed by item type.
		/// </summary>
		public static Dictionary<System.Type, ProcessedCollectionInfo> Read(XmlReader reader, ICollection repositories, IDictionary sourceInfoLookup, bool convertImportTimeToMidnight, DateTime importTime,
			ProgressEventHandler progressHandler, ErrorEventHandler errorHandler, SynchMode synchMode, SynchDeleteMode synchDeleteMode, 
			BulkloadIdAssignmentMode idAssignmentMode , AdvancedImportOptions importOptions)
		{
			int entering = LogHelper.Entering(diagnosticLog, Level.Info, null, "Read");
			TransactionReader trReader = new TransactionReader(reader, repositories, sourceInfoLookup, convertImportTimeToMidnight, importTime, progressHandler, errorHandler, synchMode, synchDeleteMode, idAssignmentMode, importOptions);
			trReader.Read();
			LogHelper.Exiting(diagnosticLog, Level.Info, null, "Read", entering);

			return trReader.ProcessedInfo();
		}
		
		public static bool IsSupportedNamespace(string nsuri) {
			return (nsuri == null || nsuri.Length==0 || nsuri == "http://www.belnelia.com/namespace/belrelio/bulkload");
		}

		public void SendProgress(ProgressEventType progressType, Type itemType, string key, bool isReference, bool isPending) {
			if (progressHandler != null)
				progressHandler(this, new ProgressEventArgs(progressType, "Import", itemType, key, isReference, isPending, exporter));
		}

		public void SendError(TransactionReaderException transactionEx) {
			if (errorHandler != null) {
				errorHandler(this, transactionEx, null);
			}
			else {
				throw transactionEx;
			}
		}

		
		public static void ConsumeEmptyContent(XmlReader reader) {
			ConsumeEmptyContent(reader, false);
		}
		/// <summary>
		/// Skips the current element's whole subtree and leaves the reader on its end tag. Unless
		/// ignoreContent is set, the first child element is remembered and thrown only after the
		/// subtree is consumed. Example: for &lt;A&gt;&lt;B/&gt;&lt;C&gt;&lt;/C&gt;&lt;/A&gt;, B
		/// leaves nest at 1, C raises it to 2, &lt;/C&gt; returns it to 1 and &lt;/A&gt; brings it
		/// to 0; B is the error thrown.
		/// </summary>
		public static void ConsumeEmptyContent(XmlReader reader, bool ignoreContent) {
			
			TransactionReaderException ex = null;
			if (!reader.IsEmptyElement) {
				int nest=1;
				while (reader.Read()) {
					if (reader.NodeType == XmlNodeType.Element) {
						if (ex == null && !ignoreContent) {
							//Note: We are just going to save the 1st wrong thing in " this is an empty element"
							//once this function exits we will throw the 1st error that occured while not reading in our child elements.
							ex = TransactionReaderException.UnexpectedElement(reader);
						}
						// An empty child element produces no end tag, so it must not raise the
						// nesting count.
						if (!reader.IsEmptyElement) {
							nest++;
						}
					}
					else if (reader.NodeType == XmlNodeType.EndElement) {
						if (--nest == 0)
							break;
					}
				}
			}
			
			if (ex != null) {
				throw ex;
			}
		}
		
		/// <summary>
		/// Turns a plural block tag into a collection tag by dropping a trailing 's', so Materials
		/// gives Material. Returns null when there is no trailing 's'.
		/// </summary>
		private string GetSingular(string pluralTagname) { 
			if (pluralTagname.EndsWith("s")) {
				return pluralTagname.Substring(0, pluralTagname.Length -1);
			}
			return null;
		}
		
		private void Read() {
			// Elements at the reader's starting depth are handled as Transaction candidates. An
			// end tag at or above that depth ends the read, and elements in other positions are
			// skipped.
			int rootDepth = reader.Depth;

			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= rootDepth) {
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.Depth == rootDepth) {
					if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "Transaction") {
						ReadTransactionContent();
					}
					else {
						SendError(TransactionReaderException.UnrecognizedElement(reader));
					}
				}
			}
			//After reading all of the files go through any items that should be placed in the repository
			//that are still pending. This is usually because it was not defined in the import before it was referenced
			//in a tag followed by the definition.
			int unproc = ProcessPendingQueue(false);
			if(unproc!=0) {
				// there are some catched item definition blocks that await referenced blocks to be reade in.
				ProcessPendingQueue(true); //we are at the end of the import so lets just force them in!
				
				// The force flag makes each collection apply the definitions still waiting, after
				// the ID-assigning retry has stalled.
				foreach(TransactionReaderCollection tc in collections.Values) {
					tc.PerformPendingDefinitions(this, true);
				}
			}
		}

		private void AssignPendingIDs() {
			foreach (TransactionReaderCollection coll in collections.Values) {
				coll.CreateIdentities(this);
			}
		}

		/// <summary>
		/// Repeats passes over all collections while the pending count keeps falling, then returns
		/// what remains. Starting at Int32.MaxValue - 1 guarantees at least one pass. Example: pass
		/// counts of 7, 3 and 3 stop after the third pass, because 3 is not below 3, and return 3.
		/// A pass that reaches 0 returns 0.
		/// </summary>
		private int ProcessPendingQueue(bool assignIDs) {
				// With assignIDs set, the collections create identities for queued items before
				// any pass runs.
				if (assignIDs) AssignPendingIDs();

				int lastCount = int.MaxValue;
				int unproc = Int32.MaxValue - 1;
				while (unproc != 0 && unproc < lastCount) {
						lastCount = unproc;
						unproc = 0;
						foreach (TransactionReaderCollection coll in collections.Values) {
							unproc+=coll.PerformPendingDefinitions(this, false);
						}
				} // while there are still pending items
				return unproc;
		}

		private void ReadTransactionContent() {
			int transactionDepth = reader.Depth;
			string strTime;
			
			// The Time attribute is required only when there is no override. A missing attribute
			// or a parse failure is reported, and time keeps its previous value.
			if (this.importTimeOverride == DateTime.MinValue) { 
				strTime = reader.GetAttribute("Time");
				if (strTime != null) {
					try {
						time = ParseTime(strTime, "Time");
						// Midnight conversion still needs a valid Time attribute. It then replaces
						// the parsed value with today's local midnight expressed in UTC.
						if (this.convertImportTimeToMidnight) {
							time = DateTime.Today.Date.ToUniversalTime();
						}
					}
					catch (FormatException ex) {
						SendError(TransactionReaderException.Create(reader, ex));
					}
				}
				else {
					SendError(TransactionReaderException.MissingRequiredAttribute(reader, "Time"));
				}
			} else {
				time = this.importTimeOverride;
			}
			
			SendProgress(ProgressEventType.Time, null, "Time being used as Import Time: " + time.ToLocalTime().ToString(), false, false);

			// Only Standard mode reads DefaultAction from the file; AddOrModify mode forces
			// AddOrModify, and every other mode forces Add.
			if (synchMode == SynchMode.Standard) {
				string strAction=reader.GetAttribute("DefaultAction");
				
				if (strAction != null) {
					try {
						defaultAction = (DefinitionActionType)actionTypeConverter.ConvertFromInvariantString(strAction);
					}
					catch(ArgumentException ex) {
						SendError(TransactionReaderException.Create(reader, ex));
					}
					}
			} else if (this.synchMode == SynchMode.AddOrModify) {
				this.defaultAction = DefinitionActionType.AddOrModify;
			} else {
				this.defaultAction = DefinitionActionType.Add;
			}
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement) {
					if (reader.Depth <= transactionDepth) {
						break;
					}
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.Depth == transactionDepth+1) {
					bool handled = false;
					if (IsSupportedNamespace(reader.NamespaceURI)) {
						handled = true;
						switch (reader.LocalName) {
							case "Exporter":
								ReadExporter();
								break;
							case "NotesAndComments":
								TransactionReader.ConsumeEmptyContent(reader, true);
								break;
							case "References":
								ReadReferences();
								break;
							case "Deletions":
								// Deletion failures, including exceptions thrown directly inside
								// ReadDeletions, are routed through SendError. Under any other
								// delete mode the block is skipped without being read.
								try {
										if (this.synchDeleteMode==SynchDeleteMode.AsSpecifiedInFile) {
												ReadDeletions();
										} else {
												TransactionReader.ConsumeEmptyContent(reader, true);
										}
								} catch (Exception ex) {
										this.SendError(TransactionReaderException.Create(reader, ex));
								}
								break;
							case "PriceValues":
								// An empty PriceValues element is skipped before the price
								// repository check, so it is allowed without one.
								if (reader.IsEmptyElement) {
									break;
								}
								// This case throws outright instead of going through SendError.
								if (this.priceRepository == null) {
									throw TransactionReaderException.Create(reader, 
										"Can not process price values for workspaces that do not contain a price repository");
								}
								
								PriceValuesReader priceReader = new PriceValuesReader(this.priceRepository, this, reader);
								priceReader.ReadPriceValues();
								break;
							default:
								handled = false;
								// Any other plural tag that names a known collection is a
								// definition block. Unknown tags are left unhandled and reported
								// below.
								string singularTagName = this.GetSingular(reader.LocalName);
								if (singularTagName != null) {
									object val = collections[singularTagName];
									if (val is TransactionReaderCollection) {
										TransactionReaderCollection trCol = (TransactionReaderCollection)val;
										// Collections with this flag have the queue flushed, with
										// IDs assigned, before their own definitions are read.
										if (trCol.ProcessPendingQueue)	{
											this.ProcessPendingQueue(true);
										}
										handled = true;
										trCol.ReadDefinitions(reader, collections);
										trCol.PostDefinitionProcessing(reader, collections);																					
										// After class definitions are read, the queue is flushed
										// again with ID assignment.
										if (singularTagName == "ClassDefinition") {	
											this.ProcessPendingQueue(true);
										}
										
										
									}
								}
								break;
						}

						
					}

					if (!handled) {
						SendError(TransactionReaderException.UnrecognizedElement(reader));
					}
					
				}
			}
			
			// Now check for any items that need to be delete to do a 'true' match between the files and the system.
			if (synchDeleteMode == SynchDeleteMode.DeleteIfNotReferenced) {
				// For each processed item type, the repository items with ID of at least 100000
				// that this import did not process are deleted at their own lifetime begin. The
				// pairs of original and deleted items are then registered on the matching reader
				// collection with source UnReferencedDelete and zero line and position.
				Dictionary<Type, List<IRepositoryItem[]>> repoItemsByType = new Dictionary<Type, List<IRepositoryItem[]>>();
				Dictionary<Type, IRepositoryItemCollection> repoColLookup = new Dictionary<Type, IRepositoryItemCollection>();
				
				Dictionary<Type, ProcessedCollectionInfo> infoList = this.ProcessedInfo();
				IRepository repo;
				Dictionary<IIdentifier, IRepositoryItem> repoItemsLeft;
				foreach (KeyValuePair<Type, ProcessedCollectionInfo> kvp in infoList) {
					repo = kvp.Value.Repository;
					if (this.ExcludeRepoFromDeletes(repo)) {
						continue;
					}
					// Lists only items whose ID is at least 100000. Items below that are the ones
					// ReadDeletionsByType refuses to delete as predefined.
					repoItemsLeft = this.BuildItemList(kvp.Value.Repository, kvp.Value.ItemType);

					//remove all processed items
					foreach (IIdentifier identifier in kvp.Value.ProcessedItems.Keys) {
						repoItemsLeft.Remove(identifier);
					}
					IRepositoryItem deleted;
					List<IRepositoryItem[]> deletedItemsByType;
					
					//Give the rest of the items a new begin/end time and push them to the repo collections.
					foreach (var item in repoItemsLeft) {
						// Deleted pairs are grouped by item type. DeleteItemAt also records the
						// repository collection so it can be mapped back to a reader collection by
						// tag name.
						if(this.DeleteItemAt(repo, item.Value, repoColLookup, true, out deleted)) {
							repoItemsByType.TryGetValue(kvp.Key, out deletedItemsByType);
							if (deletedItemsByType == null) {
								deletedItemsByType = new List<IRepositoryItem[]>();
								repoItemsByType.Add(kvp.Key, deletedItemsByType);
							}
							deletedItemsByType.Add(new IRepositoryItem[]{item.Value,deleted});
						}
					}
				}
				
				IRepositoryItemCollection col;
				TransactionReaderCollection trCol;
				// Registration happens only when both the repository collection and its reader
				// collection are found.
				foreach (var itemsByType in repoItemsByType) {
					repoColLookup.TryGetValue(itemsByType.Key, out col);
					if (col != null) {
						trCol = this.LookupCollection(TransactionReaderCollection.GetTagname(col));
						if (trCol != null) {
							foreach (IRepositoryItem[] items in itemsByType.Value) {
								trCol.RegisterDeletedItem("UnReferencedDelete", 0,0, this.time, items[0], items[1]);
							}
						}
					}
				}
			}
		}

		
		/// <summary>
		/// Version and user repositories are left out of the unreferenced-item deletion pass.
		/// </summary>
		private bool ExcludeRepoFromDeletes(IRepository repo) {
			bool rtnVal = false;
			if (repo is Belnelia.BELRELIO.Version.IVersionRepository) {
				//Version Repository never gets deleted by an import (or an outside call to delete)
				rtnVal = true;
			} else if (repo is Belnelia.BELRELIO.User.IUserRepository) {
				rtnVal = true;
			}
			return rtnVal;
		}

		/// <summary>
		/// Deletes the current version of item in the first repository collection of the same type.
		/// The delete time is the import time or, with useItemBeginTime, the item's own
		/// LifetimeBegin. Returns false with deletedItem null when no such collection or item
		/// exists. The collection is cached in collectionLookup once its type matches, whether or
		/// not the item is found.
		/// </summary>
		private bool DeleteItemAt(IRepository repo, IRepositoryItem item, Dictionary<Type, IRepositoryItemCollection> collectionLookup, bool useItemBeginTime, out IRepositoryItem deletedItem) {
			deletedItem = null;
			bool found = false;
			DateTime deleteLife = this.time; 
			if (useItemBeginTime) {
				deleteLife = ((IAuditedTimespanElement)item).LifetimeBegin;
			}
			foreach (IRepositoryItemCollection col in repo.Collections) {
				if (col.ItemType == item.RepositoryItemType) {
					if (!collectionLookup.ContainsKey(col.ItemType)) {
						collectionLookup.Add(col.ItemType, col);
					}
					IRepositoryItem existingItem = col.Find(((IIdentity)item).ID);
					if (existingItem != null) {
						deletedItem = ((IGenericTimespanElementCollection)col).DeleteAt((ITimespanElement)existingItem, deleteLife);
						found = true;
					}
					break;
				}
			}
			return found;
		}
		/// <summary>
		/// Returns the items of the first collection matching itemType, keyed by their identifiers
		/// and skipping IDs below 100000. Returns null when the repository has no such collection.
		/// </summary>
		private Dictionary<IIdentifier, IRepositoryItem> BuildItemList(IRepository repo, Type itemType) {
			Dictionary<IIdentifier, IRepositoryItem> retVal = null;
			foreach(IRepositoryItemCollection col in repo.Collections) {
				if (col.ItemType == itemType) { 
					retVal = new Dictionary<IIdentifier, IRepositoryItem>();
					foreach (IRepositoryItem item in col) {
						if (((IIdentity)item).ID >=100000) { //Only userdefined
							retVal.Add(item.CreateIdentifier(), item);
						}
					}
				}
				if (retVal!=null) {
					break;
				}
			}
			
			
			return retVal;
		}

		/// <summary>
		/// Records the exporter's four attributes, requires the element to have no child elements,
		/// then raises a progress event that carries the new description.
		/// </summary>
		private void ReadExporter() {
			string systemName = reader.GetAttribute("SystemName");
			string systemVersion = reader.GetAttribute("SystemVersion");
			string codeName = reader.GetAttribute("CodeName");
			string codeVersion = reader.GetAttribute("CodeVersion");

			this.exporter = new ExporterDescription(systemName, systemVersion, codeName, codeVersion);
			TransactionReader.ConsumeEmptyContent(reader);
			this.SendProgress(ProgressEventType.Exporter, null, null, false, false);
		}

		
		
		/// <summary>
		/// Deletion time precedence: a Time on a Delete row beats one on its per-type block, which
		/// beats one on Deletions, which beats the transaction time.
		/// </summary>
		private void ReadDeletions() {

			DateTime mainTime = this.Time;

			string strDeletionTime = reader.GetAttribute("Time");
			if (strDeletionTime != null) {
				mainTime = ParseTime(strDeletionTime, "Time");
			}

			int deletionsDepth = reader.Depth;
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement) {
					if (reader.Depth <= deletionsDepth) {
						break;
					}
				}
				else if (reader.NodeType == XmlNodeType.Element) {
					// A per-type block tag is a plural collection tag with its last character
					// dropped, so Materials finds the Material collection. An unknown tag or a
					// foreign namespace throws.
					string lookupName = reader.LocalName.Substring(0,reader.LocalName.Length-1);
					TransactionReaderCollection itemCollection = (TransactionReaderCollection)this.collections[lookupName];
					
					if (IsSupportedNamespace(reader.NamespaceURI) && itemCollection!=null) {
						DateTime defaultTime = mainTime;
						strDeletionTime = reader.GetAttribute("Time");
						if (strDeletionTime != null) {
							defaultTime = ParseTime(strDeletionTime, "Time");
						}
						this.ReadDeletionsByType(itemCollection, lookupName, defaultTime);
					}
					else {
						throw TransactionReaderException.UnrecognizedElement(reader);
					}
				}
			}
		}

		private void ReadDeletionsByType(TransactionReaderCollection itemCollection, string typeName, DateTime defaultTime ) {
			int depth = reader.Depth;
			
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement) {
					if (reader.Depth <= depth) {
						break;
					}
				}
				else if (reader.NodeType == XmlNodeType.Element) {
					if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "Delete") {
						ITimespanElement existingItem = null;
						string identifierSrcName = null; object identifierValue = null;
						// Identifier precedence is Key, then BPCID, then Guid, then Name, and only
						// the first attribute present is used. A Key must already be in keyToID,
						// through preloading, References or SetIDForKey.
						string strKey = reader.GetAttribute("Key");
						if (strKey!=null) {
							int definedId = GetIDForKey(itemCollection.ItemType, strKey);
							if (definedId==0) {
								throw TransactionReaderException.Create(reader, "Could not find " + typeName + " with key " + strKey + " for deletion");
							}
							identifierSrcName = "Key"; identifierValue = strKey;
							existingItem = (ITimespanElement)itemCollection.Find(definedId);
						}
						else {
							string strId = reader.GetAttribute("BPCID");
							if (strId!=null) {
								int id = XmlConvert.ToInt32(strId);
								identifierSrcName = "ID"; identifierValue = id;
								existingItem = (ITimespanElement)itemCollection.Find(id);
							}
							else {
								string strGuid = reader.GetAttribute("Guid");
								if (strGuid!=null) {
									Guid guid = new Guid(strGuid);
									identifierSrcName = "Guid"; identifierValue = guid;
									existingItem = (ITimespanElement)itemCollection.Find(guid);
								}
								else {
									string name = reader.GetAttribute("Name");
									if (name != null) {
										existingItem = (ITimespanElement)itemCollection.Find(name);	
										identifierSrcName = "Name"; identifierValue = name;
									}
									else {
										throw TransactionReaderException.Create(reader, "Either Name, BPCID, Guid or Key must be specified");
									}
								}
							}
						}

						if (existingItem==null) {
							throw TransactionReaderException.Create(reader, "Could not find " + typeName + " where " + identifierSrcName + " is " +identifierValue.ToString());
						}

						// IDs below 100000 are treated as predefined and cannot be deleted.
						if (((IIdentity)existingItem).ID < 100000) {
							throw TransactionReaderException.Create(reader, "Can not delete predefined items. " + typeName + " where " + identifierSrcName + " is " +identifierValue.ToString());
						}
						DateTime deletionTime = defaultTime;
						// Optional per-row Time attribute for overriding deletion time.
						string str = reader.GetAttribute("Time");
						if (str != null) {
							deletionTime = ParseTime(str, "Time");
						}
						
						int lin=0;
						int pos=0;
						string src = reader.GetAttribute("Source");
						// Line and position are known only for an XmlTextReader; other readers
						// report 0 and 0.
						if (reader is XmlTextReader) {
							lin = ((XmlTextReader)reader).LineNumber;
							pos = ((XmlTextReader)reader).LinePosition;
						}
						
						// The existing item and the version returned by DeleteAt are both passed
						// on to RegisterDeletedItem.
						IRepositoryItem deletedItem = itemCollection.DeleteAt(existingItem, deletionTime);
						
						//Note: We are going to flag away the fact that a deletion occured here so we can throw warnings in
						
						//the final report.
						itemCollection.RegisterDeletedItem(src,lin,pos, deletionTime, existingItem, deletedItem);
						
					}
					else {
						throw TransactionReaderException.UnrecognizedElement(reader);
					}
				}
			}
		}

		/// <summary>
		/// Walks the References element and hands each direct child that is a plural collection tag
		/// to ReadReferenceBlock, which consumes that child's subtree. Any other child is reported,
		/// and its contents are skipped silently.
		/// </summary>
		private void ReadReferences() {
			int references = 1; //It is at references
			
			if (!reader.IsEmptyElement) {
				while (reader.Read()) {
					if (reader.NodeType == XmlNodeType.EndElement) {
						if (--references == 0)
							return;
					}
					else if (reader.NodeType == XmlNodeType.Element) {
						bool handled = false;
						if (references == 1) {
							if (IsSupportedNamespace(reader.NamespaceURI)) {
								string singularTagName = this.GetSingular(reader.LocalName);
								if (singularTagName != null) {
									object val = collections[singularTagName];
									if (val is TransactionReaderCollection) {
										this.ReadReferenceBlock(singularTagName, (TransactionReaderCollection)val);
										handled = true;
									}
								}
							}
							
							if (!handled) {
								SendError(TransactionReaderException.UnrecognizedElement(reader));
							}
						}
						
						// Only unhandled non-empty elements raise the counter, so their end tags
						// balance it back down.
						if (!handled && !reader.IsEmptyElement) {
							references++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each matching child registers its Key against the existing ID the collection finds. An
		/// unmatched item is reported with line, position and extra identification. A key already
		/// in keyToID keeps its first ID.
		/// </summary>
		private void ReadReferenceBlock(string tagname, TransactionReaderCollection collection) {
			if (reader.IsEmptyElement) {
				return;
			}
			int references=1;
			while (reader.Read()) {
				if (reader.NodeType == XmlNodeType.EndElement) {
					if (--references == 0) 
						break;
				}
				else if (reader.NodeType == XmlNodeType.Element) {
					if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == tagname) {
						string strKey = reader.GetAttribute("Key");
						if (strKey == null) {
							SendError(TransactionReaderException.MissingRequiredAttribute(reader, "Key"));
						}
						else {
							string src = reader.GetAttribute("Source");
							
							// An ID of 0 means the collection found no existing item for this
							// element.
							int id = collection.GetExistingID(reader);
							if (id == 0) {
								int lin=0;
								int pos=0;
								StringBuilder sb = new StringBuilder();
								
								if (reader is XmlTextReader) {
									lin = ((XmlTextReader)reader).LineNumber;
									pos = ((XmlTextReader)reader).LinePosition;
								}
								sb.AppendFormat("Unable to locate reference item. '{0}:{1}{2}'", reader.Name, strKey, collection.GetExtraItemIdentification(reader));
								SendError(new TransactionReaderException(lin, pos, src, sb.ToString()));
							}
							else {
								SendProgress(ProgressEventType.Identifier, collection.Collection.ItemType, strKey, true, false);
								TypeQualifiedName typeQualName=new TypeQualifiedName(collection.Collection.ItemType, strKey);
								if (!keyToID.Contains(typeQualName)) {
									keyToID.Add(new TypeQualifiedName(collection.Collection.ItemType, strKey), id);
								}
							}
						}
						ConsumeEmptyContent(reader);
					}
					else  {
						if (references == 1) {
							SendError(TransactionReaderException.UnrecognizedElement(reader));
						}
						if (!reader.IsEmptyElement) {
							references++;
						}
					}
				}
			}
		}

		/// <summary>
		/// Resolves only TypeQualifiedName queries, through the repository that owns that type; the
		/// cast requires that repository to implement IQueryProcessor. Any other query gives null.
		/// </summary>
		public object Find(IQuery query) {
			IRepository repository = null;
			IRepositoryItem item = null;
			if (query is TypeQualifiedName) {
				Type itemType = ((TypeQualifiedName)query).ItemType;
				repository = (IRepository)repos[itemType];
				if (repository != null) {
					item = (IRepositoryItem) ((IQueryProcessor)repository).Find(query);
				}
			}
			return item;
		}
		/// <summary>
		/// Same lookup as Find, but returns the item's ID, or 0 when the identifier is not a
		/// TypeQualifiedName or nothing matches.
		/// </summary>
		public int GetIDForIdentifier(IIdentifier identifier) {
			int repoId = 0;
			IRepository repository = null;
			IRepositoryItem item = null;
			if (identifier is TypeQualifiedName) {
				Type itemType = ((TypeQualifiedName)identifier).ItemType;
				repository = (IRepository)repos[itemType];
				if (repository != null) {
					item = (IRepositoryItem) ((IQueryProcessor)repository).Find((IQuery)identifier);
					if (item != null) {
						repoId = ((IIdentity)item).ID;
					}
				}
			}
			return repoId;
		}
		public Type LookupItemType(string itemTypeName) {
			return null;
		}
		/// <summary>
		/// Normalizes the type with CheckItemType before the lookup. A null key and an unknown key
		/// both give 0.
		/// </summary>
		public int GetIDForKey(Type itemType, string key) {
			if (key == null) {
				return 0;
			}

			TypeQualifiedName identifier = new TypeQualifiedName(CheckItemType(itemType), key);
			object val = keyToID[identifier];
			if (val == null)
				return 0;
			return (int)val;
		}
		/// <summary>
		/// Registering a key again with the same ID does nothing. A different ID for an existing
		/// key throws InvalidOperationException, and an ID of 0 is rejected.
		/// </summary>
		public void SetIDForKey(Type itemType, string key, int id) {
			if (itemType == null) 
				throw new ArgumentNullException("itemType");
			if (key == null) 
				throw new ArgumentNullException("key");
			if (id == 0)
				throw new InvalidIDException("id", id);
			IIdentifier identifier = new TypeQualifiedName(CheckItemType(itemType), key);
			if (!keyToID.Contains(identifier)) {
				keyToID.Add(identifier, id);
			}
			else {
				int existingID = (int)keyToID[identifier];
				if (existingID != id) {
					throw new InvalidOperationException(string.Format("ID '{0}' has already been assigned to '{1}'. New ID: '{2}'", existingID, identifier, id));

				}
			}
		}
		/// <summary>
		/// The first source recorded for an ID is kept, and later ones are ignored.
		/// </summary>
		public void SetSourceForID(Type itemType, int id, string sourceInfo) {
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			if (id == 0)
				throw new InvalidIDException("id", id);
			if (sourceInfo == null) 
				throw new ArgumentNullException("sourceInfo");
			
			if (this.sourceInfoLookup != null) {
				IIdentifier identifier = new TypeQualifiedIdentifier(CheckItemType(itemType), id);
				if (!sourceInfoLookup.Contains(identifier)) {
					sourceInfoLookup.Add(identifier, sourceInfo);
				}
			}
		}

		public Type GetItemType(string tagname) {
			return (Type)types[tagname];
		}
		
		/// <summary>
		/// Accepts only values ending in 'Z'. The Z is stripped before XmlConvert parses the rest
		/// as UTC. A value with the end-of-range prefix checked below maps to DateTime.MaxValue
		/// without being parsed.
		/// </summary>
		public static DateTime ParseTime(string time, string attrName)
		{
			if (time.Length == 0) 
				throw new FormatException("An empty string is not valid for " + attrName);
			if (time[time.Length-1] != 'Z') {
				throw new FormatException("Time value " + time + " must end with 'Z' for " + attrName );	
			}
			if (time.StartsWith("9999-12-31")) {
				return DateTime.MaxValue;
			}
			return XmlConvert.ToDateTime(time.Substring(0,time.Length-1), XmlDateTimeSerializationMode.Utc);
		}
	}
		#endregion
}
