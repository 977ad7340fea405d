using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Version;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public partial class TransactionReaderCollection
	{
		protected readonly string tag;
		private readonly Belnelia.Enterprise.Repository.IRepositoryItemCollection collection;
		protected readonly ITransactionReaderContext contxt;
		protected IList pendingDefinitions;

		// Keep a list of processed items that were out of sequence for commit later.
		protected Dictionary<IIdentifier, List<ProcessedItemInfo>> processedItemsLookup = new Dictionary<IIdentifier, List<ProcessedItemInfo>>();

		protected string sourceInfo;
		protected int lineNumber;
		protected int linePosition;

		protected TransactionReaderCollection(ITransactionReaderContext context,
											  string tagname,
											  Belnelia.Enterprise.Repository.IRepositoryItemCollection collection)
		{
			if (tagname == null) throw new ArgumentNullException("tagname");
			if (collection == null) throw new ArgumentNullException("collection");
			if (context == null) throw new ArgumentNullException("context");

			tag = tagname;
			this.collection = collection;
			contxt = context;

			sourceInfo = "";
			lineNumber = -1;
			linePosition = -1;
		}

		/// <summary>
		/// Takes the type name after the last ".I". For example,
		/// "Belnelia.BELRELIO.Location.ILocationDefinition" gives "LocationDefinition". If there is no
		/// ".I", the full type name is kept.
		/// </summary>
		public static string GetTagname(Belnelia.Enterprise.Repository.IRepositoryItemCollection collection)
		{
			string tagname = collection.ItemType.FullName;
			int lastDotPosition = tagname.LastIndexOf(".I");
			if (lastDotPosition >= 0) {
				tagname = tagname.Substring(lastDotPosition + 2); // ignore the I.
			}
			return tagname;
		}

		/// <summary>
		/// The order of these checks matters, because the first matching interface wins. The checks
		/// on the item type at the end are fallbacks for collections that none of the specific
		/// cases matched.
		/// </summary>
		public static TransactionReaderCollection Create(ITransactionReaderContext context, 
				Belnelia.Enterprise.Repository.IRepositoryItemCollection collection)
		{
			string tagname = GetTagname(collection);

			if (collection is Belnelia.BELRELIO.UnitOfMeasure.IQuantityTypeDefinitionCollection) {
				return new QuantityTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinitionCollection) {
				return new UnitOfMeasureCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureSetDefinitionCollection) {
				return new UnitOfMeasureSetCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.UOM.IUOMsCollection) {
				return new UOMCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Attribute.IAttributeDefinitionCollection) {
				return new AttributeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Property.IPropertyDefinitionCollection) {
				return new PropertyCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Location.ILocationTypeCollection) {
				return new LocationTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Location.ILocationDefinitionCollection) {
				return new LocationCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Equipment.IEquipmentTypeCollection) {
				return new EquipmentTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Equipment.IEquipmentDefinitionCollection) {
				return new EquipmentCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Material.IMaterialTypeCollection) {
				return new MaterialTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Material.IMaterialDefinitionCollection) {
				return new MaterialCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.BusinessParty.IBusinessPartyTypeDefinitionCollection) {
				return new BusinessPartyTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.BusinessParty.IBusinessPartyDefinitionCollection) {
				return new BusinessPartyCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Pricing.IPriceEquationCollection) {
				return new PriceEquationCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Pricing.ICommodityPriceDefinitionCollection) {
				return new CommodityPriceDefinitionCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Pricing.ITemporalTypeCollection) {
				return new TemporalTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Generic.IGenericItemTypeCollection) {
				return new GenericItemTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Generic.IGenericItemCollection) {
				return new GenericItemCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Hierarchy.IHierarchyCollection) {
				return new HierarchyCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Hierarchy.IHierarchyLevelCollection) {
				return new HierarchyLevelCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Alias.IAliasDefinitionCollection) {
				return new AliasDefinitionCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Calculation.CalculationDefinitionCollection) {
				return new CalculationDefinitionCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Class.IClassDefinitionCollection) {
				return new ClassDefinitionCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Material.Lot.IMaterialLotDefinitionCollection) {
				return new MaterialLotCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Material.Lot.IMaterialSubLotDefinitionCollection) {
				return new MaterialSubLotCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.DynamicData.ISqlQueryDefinitionCollection) {
				return new SqlQueryDefinitionCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Class.IDynamicDataSourceDefinitionCollection) {
				return new DynamicDataSourceDefinitionCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Allocation.IAllocationDefinitionCollection) {
				return new AllocationCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Personnel.IPersonnelDefinitionCollection) {
				return new PersonnelCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Locale.ILocaleDefinitionCollection) {
				return new LocaleCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.BusinessProcess.IBusinessProcessDefinitionCollection) {
				return new BusinessProcessCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.GlobalData.IGlobalDataDefinitionCollection) {
				return new GlobalDataCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Portfolio.IBenchDefinitionCollection) {
				return new BenchCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Portfolio.IBookDefinitionCollection) {
				return new BookCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Portfolio.IChainDefinitionCollection) {
				return new ChainCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Document.IHostDefinitionCollection)
			{
				return new HostCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Document.IServiceDefinitionCollection)
			{
				return new ServiceCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.Document.IProcessorDefinitionCollection) {
				return new ProcessorCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.DomainNamespace.IDomainNamespaceTypeCollection) {
				return new DomainNamespaceTypeCollection(context, tagname, collection);
			}
			if (collection is Belnelia.BELRELIO.DomainNamespace.IDomainNamespaceCollection) {
				return new DomainNamespaceCollection(context, tagname, collection);
			}
			if (typeof(IPropertiedItem).IsAssignableFrom(collection.ItemType)) {
				return new PropertiedItemCollection(context, tagname, collection);
			}
			if (typeof(IAttributedItem).IsAssignableFrom(collection.ItemType)) {
				return new AttributedItemCollection(context, tagname, collection);
			}
			if (typeof(IClassedItem).IsAssignableFrom(collection.ItemType)) {
				return new ClassedItemCollection(context, tagname, collection);
			}

			return new TransactionReaderCollection(context, tagname, collection);
		}

		public Dictionary<IIdentifier, List<ProcessedItemInfo>> ProcessedItems {
			get {
				return processedItemsLookup;
			}
		}

		public void RegisterDeletedItem(string source, int lineNumber, int linePosition, DateTime deleteTime, IRepositoryItem baseItem, IRepositoryItem deletedItem)
		{
			IIdentifier identifier = deletedItem.CreateIdentifier();
			List<ProcessedItemInfo> list = null;
			processedItemsLookup.TryGetValue(identifier, out list);
			if (list == null) {
				list = new List<ProcessedItemInfo>();
				processedItemsLookup.Add(identifier, list);
			}
			list.Add(new ProcessedItemInfo(source, lineNumber, linePosition, ChangedItemAction.Delete, deleteTime, baseItem, deletedItem));
		}

		#region Methods to avoid/minimize ID allocation during import

		/// <summary>
		/// Some collections do not support manual ID assignment (i.e. UOMS). This property will be returned false to
		/// bypass the confirmation of IDs that users have entered into the spreadsheet IDs manually.
		/// </summary>
		protected virtual bool SupportsManualIdAssignment {
			get {
				return true;
			}
		}

		public virtual string GetExtraItemIdentification(System.Xml.XmlReader context)
		{
			return "";
		}

		/// <summary>
		/// Like calling <see cref="FindExisting"/> and then extracting the
		/// ID, but done more efficiently when the XML has an ID attribute.
		/// </summary>
		public virtual int GetExistingID(System.Xml.XmlReader context)
		{
			// A BPCID attribute is used directly without looking it up, so the ID returned may not
			// exist in the collection.
			string id = context.GetAttribute("BPCID", null);
			if (id != null) {
				return XmlConvert.ToInt32(id);
			} else {
				IRepositoryItem item = FindExisting(context, 0);
				if (item != null) {
					return item.ID;
				} else {
					return 0;
				}
			}
		}

		/// <summary>
		/// Try to find an existing item. Can pass 0 as an assignedID to indicate that it should
		/// simply be determined by examination of the XML context. Likewise, if assignedID is
		/// not 0, then this simply returns Find(assignedID). Returns null if not found.
		/// </summary>
		public virtual IRepositoryItem FindExisting(System.Xml.XmlReader context, int assignedID)
		{
			if (assignedID > 0) {
				return collection.Find(assignedID);
			} else {
				string id = context.GetAttribute("BPCID", null);
				if (id != null) {
					int intID = XmlConvert.ToInt32(id);
					return collection.Find(intID);
				}

				string guid = context.GetAttribute("Guid", null);
				if (guid != null) {
					return collection.Find(new Guid(guid));
				}

				// Name is preferred over Key. If both are missing, the error reports Key.
				string name = context.GetAttribute("Name", null);
				if (name == null)
					name = context.GetAttribute("Key", null);
				if (name == null)
					throw TransactionReaderException.MissingRequiredAttribute(context, "Key");

				return FindExistingByName(name, context);
			}
		}

		protected virtual IRepositoryItem FindExistingByName(string name, System.Xml.XmlReader context)
		{
			return collection.Find(name);
		}

		protected virtual PendingDefinition CreatePendingDefinition(DefinitionActionType actionType,
																	IRepositoryItem baseItem,
																	IRepositoryItemBuilder builder,
																	ICollection actions,
																	string source, int lineNumber, int linePosition)
		{
			return new PendingDefinition(actionType, baseItem, builder, actions, source, lineNumber, linePosition);
		}

		/// <summary>
		/// Process the attributes of a definition element. The reader should be positioned on the
		/// XML element. Implementations can extract needed information from the attributes and send
		/// it to the builder and/or use it to perform termporary processing. Note that this is
		/// called before reading child elements, so the builder is still relatively empty with
		/// regard to most child information. If you need things like names and descriptions from
		/// the child elements, use <see cref="ProcessDefinitionChildElement"/> below.
		/// </summary>
		public virtual void ProcessDefinitionAttributes(IRepositoryItemBuilder builder,
														System.Xml.XmlReader reader,
														IDefinitionReaderContext definitionContext)
		{
		}

		/// <summary>
		/// Process a child element of the definition element. The reader should be positioned on
		/// a child element (i.e. a <see cref="XmlNodeType.Element"/> node).
		/// Implementations should process the node using the supplied reader and return true if they handle the item,
		/// otherwise return false.
		/// Derived classes overriding these methods must call the base implementation to process any nodes added by other transaction readers
		/// </summary>
		public virtual bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder,
														  System.Xml.XmlReader reader,
														  IDefinitionReaderContext definitionContext)
		{
			if (reader.NodeType != XmlNodeType.Element) {
				throw new ArgumentException("Reader should be positioned on Element node, not " + reader.NodeType);
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region Repository wrappers

		public string Tagname
		{
			get { return tag; }
		}

		public Belnelia.Enterprise.Repository.IRepositoryItemCollection Collection
		{
			get { return collection; }
		}

		/// <summary>
		/// Find an item in the collection.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public IRepositoryItem Find(int id)
		{
			return collection.Find(id);
		}

		/// <summary>
		/// Find an item in the collection.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public IRepositoryItem Find(string name)
		{
			return collection.Find(name);
		}

		/// <summary>
		/// Find an item in the collection.
		/// </summary>
		/// <param name="guid"></param>
		/// <returns></returns>
		public IRepositoryItem Find(Guid guid)
		{
			return collection.Find(guid);
		}

		/// <summary>
		/// Create a builder for new item.
		/// </summary>
		/// <returns></returns>
		public IRepositoryItemBuilder CreateBuilder()
		{
			return collection.CreateBuilder();
		}

		public void Add(IRepositoryItem item)
		{
			if (collection is Belnelia.Enterprise.Repository.IGenericRepositoryItemCollection) {
				((Belnelia.Enterprise.Repository.IGenericRepositoryItemCollection)collection).Add(item);
			} else {
				throw new NotSupportedException("Collection does not support Add");
			}
		}

		public void Replace(IRepositoryItem originalItem, IRepositoryItem newItem)
		{
			if (collection is Belnelia.Enterprise.Repository.IGenericRepositoryItemCollection) {
				((Belnelia.Enterprise.Repository.IGenericRepositoryItemCollection)collection).Replace
							   (originalItem, newItem);
			} else {
				throw new NotSupportedException("Collection does not support Replace");
			}
		}
		public System.Type ItemType
		{
			get { return collection.ItemType; }
		}

		public virtual bool IsSupportedNamespace(string nsuri)
		{
			return string.IsNullOrEmpty(nsuri) || nsuri == "http://www.belnelia.com/namespace/belrelio/bulkload";
		}

		#endregion

		#region ITransactionReaderContext forwarders

		public int GetIDForKey(System.Type itemType, string key)
		{
			return contxt.GetIDForKey(itemType, key);
		}

		public System.Type GetItemType(string tagname)
		{
			return contxt.GetItemType(tagname);
		}

		#endregion

		#region Methods to aid with including non-English text and accepting table-driven data
		public ITransactionReaderContext Context {
			get {
				return contxt;
			}
		}

		public IResolveContext ResolveContext
		{
			get { return contxt; }
		}
		#endregion

		/// <summary>
		/// When clear is true, none of the item's data is copied. Only the version ID is kept for
		/// timespan builders, so the new builder stays in the same version chain.
		/// </summary>
		public virtual IRepositoryItemBuilder ModifyAt(IRepositoryItem item, DateTime time, bool clear)
		{
			IRepositoryItemBuilder changedItem = collection.CreateBuilder();
			if (!clear) {
				changedItem.Copy(item);
			} else if (changedItem is TimespanElementBuilder) {
				((TimespanElementBuilder)changedItem).VersionID = ((ITimespanElement)item).VersionID;
			}
			return changedItem;
		}

		public virtual IRepositoryItem DeleteAt(IRepositoryItem item, DateTime time)
		{
			throw new NotSupportedException("Unable to delete " + tag + "s");
		}

		public void AddPendingDefinition(PendingDefinition pendingDefinition)
		{
			if (pendingDefinitions == null) {
				pendingDefinitions = new System.Collections.ArrayList();
			}
			pendingDefinitions.Add(pendingDefinition);
		}

		public void GetPendingActions(Hashtable hashTable)
		{
			if (pendingDefinitions != null) {
				for (int tdx = 0; tdx < pendingDefinitions.Count; tdx++) {
					PendingDefinition pendingDefinition = (PendingDefinition)pendingDefinitions[tdx];
					if (pendingDefinition != null) {
						foreach (IPendingAction pendingAction in pendingDefinition.Actions) {
							ITypeQualifiedName identifier = pendingAction.Identifier;
							if (identifier != null) {
								// Hashtable.Add throws if two pending actions share an identifier.
								hashTable.Add(identifier, pendingAction);
							}
						}
					}
				}
			}
		}

		public bool HasPendingDefinitions
		{
			get {
				if (pendingDefinitions == null) {
					return false;
				}
				foreach (object item in pendingDefinitions) {
					if ((PendingDefinition)item != null) {
						return true;
					}
				}
				return false;
			}
		}


		/// <summary>
		/// Calls <see cref="PendingDefinition.CreateIdentity"/> on each of the pending definitions.
		/// </summary>
		/// <param name="context"> </param>
		public void CreateIdentities(ITransactionReaderContext context)
		{
			if (pendingDefinitions != null) {
				foreach (PendingDefinition item in pendingDefinitions) {
					if (item != null) {
						item.CreateIdentity(this, context);
					}
				}
			}
		}

		/// <summary>
		/// Returns how many definitions are still incomplete after the loop. The loop repeats while
		/// each pass completes at least one definition, so a definition that waits on another one
		/// in the same list can still finish in a later pass. Once a pass completes nothing new,
		/// the loop stops, which keeps a circular or unsatisfiable dependency from looping forever.
		/// </summary>
		public int PerformPendingDefinitions(ITransactionReaderContext context, bool final)
		{
			if (pendingDefinitions == null) {
				return 0;
			}
			int curActionCount = pendingDefinitions.Count;
			int nextActionCount = 0;
			while (curActionCount > 0) {
				nextActionCount = 0;
				for (int idx = 0; idx < pendingDefinitions.Count; idx++) {
					PendingDefinition pendingDefinition = (PendingDefinition)pendingDefinitions[idx];
					if (pendingDefinition != null) {
						try {
							if (pendingDefinition.CompleteActions(this, context, final)) {
								// clear from list. Really do not remove - just set to null.
								pendingDefinitions[idx] = null;
							} else {
								nextActionCount++;
							}
						} catch (Exception ex) {
							contxt.SendError(TransactionReaderException.Create(pendingDefinition.Source, pendingDefinition.LineNumber, pendingDefinition.LinePosition, ex));
						}
					}
				}
				// The loop only continues while the number of incomplete definitions goes down.
				// For example, going from 5 to 3 runs another pass, but going from 3 to 3 ends the
				// loop.
				if (nextActionCount < curActionCount) {
					curActionCount = nextActionCount;
				} else {
					curActionCount = 0;
				}
			}
			// Now make a final pass through to remove delete pending definitions.
			if (nextActionCount < pendingDefinitions.Count) {
				System.Collections.IList list = pendingDefinitions;
				pendingDefinitions = new System.Collections.ArrayList();
				if (nextActionCount > 0) {
					foreach (PendingDefinition pendingDef in list) {
						if (pendingDef != null) {
							pendingDefinitions.Add(pendingDef);
						}
					}
				}
			}
			return nextActionCount;
		}


		/// <summary>
		/// Final step in adding or updating a definition.
		/// For base item, this simply adds or updates the item in the collection.
		/// </summary>
		public void ProcessDefinition(string source, int lineNumber, int linePosition, DefinitionActionType action, IRepositoryItem baseItem, IRepositoryItemBuilder builder)
		{
			ChangedItemAction changedItemAction = ChangedItemAction.Unchanged;
			IRepositoryItem newItem = (IRepositoryItem)builder.Create();
			// Check for importsynch. Validate. Estimate changed action. false indicates no validation needed.
			// true forces a validation. That requires baseItem != null
			if (contxt.ImportSynchMode != SynchMode.AddOrModify && baseItem != null) {
				if (ValidateItem(source, lineNumber, linePosition, baseItem, newItem, false)) {
					IIdentifier identifier;
					if (baseItem != null)
						identifier = baseItem.CreateIdentifier();
					else
						identifier = newItem.CreateIdentifier();

					List<ProcessedItemInfo> list = null;
					processedItemsLookup.TryGetValue(identifier, out list);
					if (list == null) {
						list = new List<ProcessedItemInfo>();
						processedItemsLookup.Add(identifier, list);
					}
					list.Add(new ProcessedItemInfo(source, lineNumber, linePosition, ChangedItemAction.Unchanged, contxt.Time, baseItem, newItem));
					return;
				}
			}

			switch (action) {
					#region DefinitionActionType.Add
				// Add never replaces an existing item. When the name is already taken, nothing is
				// written, but the item is still recorded below with the action left as Unchanged.
				case DefinitionActionType.Add:
					// note that some items don't support duplicate names so use a Find rather
					// than attempting an IRepositoryItemCollection.Add of a duplicate item (which
					// would throw an error). A duplicate name is not added.

					if (Collection.Find(newItem.Name) == null) {
						Add(newItem);
						changedItemAction = ChangedItemAction.Added;
					}
					break;
					#endregion

					#region DefinitionActionType.Modify, DefinitionActionType.SynchModify
				case DefinitionActionType.Modify:
				case DefinitionActionType.SynchModify:
					if (baseItem == null) {
						Add(newItem);
						changedItemAction = ChangedItemAction.Added;
					} else {
						Replace(baseItem, newItem);
						changedItemAction = (action == DefinitionActionType.Modify) ? ChangedItemAction.Modified : ChangedItemAction.Synched;
					}
					break;
					#endregion

					#region DefinitionActionType.SetData, DeinitionActionType.SetSynch
				// SetData and SetSynch need a base item. GetBuilder already throws for these
				// actions when the base item is null, so Replace is not reached without one.
				case DefinitionActionType.SetData:
				case DefinitionActionType.SetSynch:
					{
						Replace(baseItem, newItem);
						changedItemAction = (action == DefinitionActionType.SetData) ? ChangedItemAction.Modified : ChangedItemAction.Synched;
					}
					break;
					#endregion

					#region DefinitionActionType.Validate
				case DefinitionActionType.Validate:
					{
						ValidateItem(source, lineNumber, linePosition, baseItem, newItem, true);
					}
					break;
					#endregion

					#region DefinitionActionType.None
				case DefinitionActionType.None:
					break;
					#endregion

					#region Invalid Actions
				default:
					throw TransactionReaderException.Create(source, lineNumber, linePosition, "Unrecognized definition action");
					#endregion
			};

			// Every item that gets this far is recorded, including Validate and None. The
			// identifier comes from the base item when there is one, so all entries for the same
			// repository item share one list.
			if (baseItem != null || newItem != null) {
				IIdentifier identifier;
				if (baseItem != null)
					identifier = baseItem.CreateIdentifier();
				else
					identifier = newItem.CreateIdentifier();

				List<ProcessedItemInfo> list = null;
				processedItemsLookup.TryGetValue(identifier, out list);
				if (list == null) {
					list = new List<ProcessedItemInfo>();
					processedItemsLookup.Add(identifier, list);
				}
				DateTime time = contxt.Time;
				// For a time-spanned item that starts after the transaction time, the record uses
				// the item's own begin time, so the entry reflects when the change actually takes
				// effect.
				if (newItem is TimespanElement && ((TimespanElement)newItem).TimeBegin > time)
					time = ((TimespanElement)newItem).TimeBegin;
				list.Add(new ProcessedItemInfo(source, lineNumber, linePosition, changedItemAction, time, baseItem, newItem));
			}
		}

		public virtual bool ProcessPendingQueue
		{
			get { return false; }
		}

		/// <summary>
		/// An ID is handed out early only when import IDs are ignored and the generator is still in
		/// Auto mode. Any other mode means something else is managing the IDs.
		/// </summary>
		protected virtual bool AssignID_Early
		{
			get {
				if (contxt.IdAssignmentMode == BulkloadIdAssignmentMode.IdIgnored) {
					// IdsIgnored. Do we need to assign ID now?
					if (collection.CollectionIdGenerator.CurrentIdentityAssignmentMode == IdentityAssignmentMode.Auto) {
						// yes we do. Or seems like we do.
						return true;
					} else {
						// no we don't. Someone announced they were managing ID in a certain way.
						return false;
					}
				} else {
					return false;
				}
			}
		}

		/// <summary>
		/// Builds the builder for one definition according to its action. An assigned ID above zero
		/// is used as given and registered with the generator, so that automatic allocation does
		/// not hand out the same ID again. An empty assigned Guid is replaced with a fresh one.
		/// </summary>
		protected IRepositoryItemBuilder GetBuilder(SynchMode syncMode, DefinitionActionType actionType, System.Xml.XmlReader reader,
													DateTime time, IRepositoryItem baseItem,
													int assignedID, Guid assignedGuid, DateTime? assignedTimeBeg, DateTime? assignedTimeEnd)
		{
			IRepositoryItemBuilder newBuilder = null;
			switch (actionType) {
				#region DefinitionActionType.Add
				case DefinitionActionType.Add:
					newBuilder = collection.CreateBuilder();
					if (assignedID > 0) {
						var varGuid = assignedGuid;
						if (varGuid == Guid.Empty) {
							varGuid = Guid.NewGuid();
						}
						if (newBuilder is TimespanElementBuilder) {
							((TimespanElementBuilder)newBuilder).SetupVersionAndCreatedInfo();
						}
						newBuilder.SetIdentity(assignedID, varGuid);
						collection.CollectionIdGenerator.RegisterAssignedID(assignedID);
					} else if(AssignID_Early == true) {
						newBuilder.CreateIdentity();
					}
					if (assignedTimeBeg.HasValue && assignedTimeBeg.HasValue) {
						SetTimeBegin(newBuilder, assignedTimeBeg.Value);
					} else {
						SetTimeBegin(newBuilder, time);
					}
					if (assignedTimeEnd.HasValue && assignedTimeEnd.HasValue) {
						SetTimeEnd(newBuilder, assignedTimeEnd.Value);
					}
					break;
				#endregion

				#region DefinitionActionType.Modify
				case DefinitionActionType.Modify:
					if (baseItem != null) {
						var changeTime = time;
						if (assignedTimeBeg.HasValue && assignedTimeBeg.HasValue) {
							// Allow explicit Date begin. All kinds of processing below
							changeTime = assignedTimeBeg.Value;
						}
						if (baseItem is TimespanElement) {
							ITimespanElement te = baseItem as ITimespanElement;
							// This logic will allow an effective date-time with an assigned time less than that of the identity element.
							// Basically, the element will be deleted.
							if (changeTime < te.LifetimeBegin) {
								te = te.At(te.LifetimeBegin);
								if (te != null) {
									newBuilder = (IRepositoryItemBuilder)((IGenericTimespanElementCollection)collection).ModifyAt(te, te.LifetimeBegin);
									SetTimeBegin(newBuilder, changeTime);
								}
							}
						}
						if(newBuilder == null)  {
							newBuilder = ModifyAt(baseItem, changeTime, false);
						}
						// In a synch mode the copied timespan data is cleared, so only what the
						// XML supplies ends up in the new version.
						if(newBuilder is ITimespanElementBuilder && syncMode != SynchMode.AddOrModify) {
							// Clear out data on synch only. On AddOrModify, we need data.
							((ITimespanElementBuilder)newBuilder).ClearTimespanElementData();
						}
					}
					else {
						// no baseline item. Create a new one.
						newBuilder = collection.CreateBuilder();
						if (assignedID > 0) {
							var varGuid = assignedGuid;
							if (varGuid == Guid.Empty) {
								varGuid = Guid.NewGuid();
							}
							if (newBuilder is TimespanElementBuilder) {
								((TimespanElementBuilder)newBuilder).SetupVersionAndCreatedInfo();
							}
							newBuilder.SetIdentity(assignedID, varGuid);
							collection.CollectionIdGenerator.RegisterAssignedID(assignedID);
						} else if(AssignID_Early == true) {
							newBuilder.CreateIdentity();
						}
						if (assignedTimeBeg.HasValue && assignedTimeBeg.HasValue) {
							SetTimeBegin(newBuilder, assignedTimeBeg.Value);
						} else {
							SetTimeBegin(newBuilder, time);
						}
						if (assignedTimeEnd.HasValue && assignedTimeEnd.HasValue) {
							SetTimeEnd(newBuilder, assignedTimeEnd.Value);
						}
					}
					break;
					#endregion

					#region DefinitionActionType.SynchModify
				case DefinitionActionType.SynchModify:
					if (baseItem != null) {
						// SynchModify starts from an empty builder but forces the base item's ID,
						// Guid and name, so the replacement keeps the same identity.
						newBuilder = ModifyAt(baseItem, time, true);
						// Override next line to match exactly the ID of the base item.
						newBuilder.SetIdentity(baseItem.ID, baseItem.Guid);
						newBuilder.Name = baseItem.Name;
					} else {
						// no baseline item. Create a new one.
						newBuilder = collection.CreateBuilder();
						if (assignedID > 0) {
							var varGuid = assignedGuid;
							if (varGuid == Guid.Empty) {
								varGuid = Guid.NewGuid();
							}
							if (newBuilder is TimespanElementBuilder) {
								((TimespanElementBuilder)newBuilder).SetupVersionAndCreatedInfo();
							}
							newBuilder.SetIdentity(assignedID, varGuid);
							collection.CollectionIdGenerator.RegisterAssignedID(assignedID);
						} else if (AssignID_Early == true) {
							newBuilder.CreateIdentity();
						}
						if (assignedTimeBeg.HasValue && assignedTimeBeg.HasValue) {
							SetTimeBegin(newBuilder, assignedTimeBeg.Value);
						} else {
							SetTimeBegin(newBuilder, time);
						}
						if (assignedTimeEnd.HasValue && assignedTimeEnd.HasValue) {
							SetTimeEnd(newBuilder, assignedTimeEnd.Value);
						}
					}
					break;
					#endregion

					#region DefinitionActionType.SetData
				case DefinitionActionType.SetData:
					if (baseItem == null) {
						// setting data is a modify. You cannot do this on a non-existant (base) item.
						throw TransactionReaderException.MissingRepositoryItem(reader, collection.ItemType);
					} else {
						newBuilder = ModifyAt(baseItem, time, false);
					}
					break;
					#endregion

					#region DefinitionActionType.SetSynch
				case DefinitionActionType.SetSynch:
					if (baseItem == null) {
						// setting data is a modify. You cannot do this on a non-existant (base) item.
						throw TransactionReaderException.MissingRepositoryItem(reader, collection.ItemType);
					} else {
						newBuilder = ModifyAt(baseItem, time, true);
					}
					break;
					#endregion

					#region DefinitionActionType.Validate
				// Validate builds a throwaway item with a placeholder identity of 1. It is only
				// compared with the existing item and is never written to the repository.
				case DefinitionActionType.Validate:
					newBuilder = collection.CreateBuilder();
					SetTimeBegin(newBuilder, time);
					newBuilder.SetIdentity(1, Guid.NewGuid());
					break;
					#endregion

					#region DefinitionActionType.None
				case DefinitionActionType.None:
					newBuilder = collection.CreateBuilder();
					SetTimeBegin(newBuilder, time);
					break;
					#endregion
				default:
					throw new NotSupportedException("Action " + actionType.ToString() + " not recognized");
			};

			// This hook runs after every action, including Validate and None, whenever the import
			// is not in AddOrModify mode.
			if (contxt.ImportSynchMode != SynchMode.AddOrModify) {
				SetupBuilderForSynchMode(newBuilder);
			}

			return newBuilder;
		}

		protected virtual void SetupBuilderForSynchMode(IRepositoryItemBuilder newBuilder)
		{
		}

		/// <summary>
		/// Creates an instance of <see cref="IDefinitionReaderContext"/> that will be passed to
		/// <see cref="ReadDefinitions"/> for use when reading the definition XML. Has an opportunity
		/// to examine the table of other <see cref="TransactionReaderCollection"/> objects in case
		/// it needs to know about them in order to complete.
		/// </summary>
		/// <param name="collectionReaders">Table of transaction objects, maps from the tagname
		/// of the collection to which the <see cref="TransactionReaderCollection"/> applies to
		/// the TransactionReaderCollection itself</param>
		/// <returns></returns>
		public virtual IDefinitionReaderContext CreateDefinitionContext(IDictionary collectionReaders)
		{
			return new DefinitionReaderContext();
		}

		/// <summary>
		/// Reads xml definitions at the supplied reader. The reader should be positioned on
		/// the node where the definitions start, and it will stop when the definitions end.
		/// </summary>
		/// <param name="reader"></param>
		public void ReadDefinitions(System.Xml.XmlReader reader, IDictionary collectionReaders)
		{
			if (reader.NodeType != XmlNodeType.Element) {
				throw new ArgumentException("Reader should be positioned on Element node, not " + reader.NodeType.ToString());
			}
			IDefinitionReaderContext definitionContext = CreateDefinitionContext(collectionReaders);
			int depth = reader.Depth;
			DefinitionActionType defaultAction = contxt.DefaultAction;
			// The wrapper element must be the tag name followed by "s", for example "Materials"
			// for "Material". Anything else is reported, and the reader skips forward to the next
			// element at the same or a shallower depth.
			if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == tag + "s") {
				string defaultActionText = reader.GetAttribute("DefaultAction", null);
				if (defaultActionText != null) {
					try {
						// An unreadable DefaultAction value is reported, and the context default
						// stays in effect for the rest of this wrapper.
						defaultAction = (DefinitionActionType)actionTypeConverter.ConvertFromInvariantString(defaultActionText);
					} catch (ArgumentException x) {
						contxt.SendError(TransactionReaderException.Create(reader, x));
					}
				}

				// Manual ID mode is switched on only for the duration of this read, and it is set
				// back to Normal after the children are read. If the element is empty, the reset
				// further down is skipped.
				if (contxt.ImportSynchMode != SynchMode.AddOrModify && Context.ImportOptions.UseImportIDs && SupportsManualIdAssignment)	{
					collection.CollectionIdGenerator.SetIdAssignmentModeToManual();
				}
				else {
					collection.CollectionIdGenerator.SetIdAssignmentModeToNormal();
				}
				if (!reader.IsEmptyElement) {
					while (reader.Read()) {
						if (reader.NodeType == XmlNodeType.EndElement) {
							// End tags deeper than the wrapper belong to nested definitions and
							// are passed over. The first end tag at the wrapper's depth or
							// shallower ends the read.
							if (reader.Depth > depth)
									// This can occur when there are embedded elements (i.e. MaterialTypes)
									continue;
							else
								// depth <= starting depth
								break;
						}
						// Only direct children of the wrapper are definitions. Deeper elements are
						// left for ReadDefinition to consume.
						if (reader.NodeType == XmlNodeType.Element && reader.Depth == depth + 1) {
							if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == tag) {
								// Each definition gets the shared context cleared and the default
								// action reset. A failure is reported, and reading moves on to the
								// next sibling.
								try {
									definitionContext.Clear();
									definitionContext.Action = defaultAction;
									ReadDefinition(reader, definitionContext);
								} catch (Exception x) {
									contxt.SendError(TransactionReaderException.Create(reader, x));
								}
							} else {
								contxt.SendError(TransactionReaderException.UnrecognizedElement(reader));
							}
						}
					}
					if (contxt.ImportSynchMode != SynchMode.AddOrModify && Context.ImportOptions.UseImportIDs && SupportsManualIdAssignment)
					{
						collection.CollectionIdGenerator.SetIdAssignmentModeToNormal();
					}
					// This is a non-final pass, so definitions that are still waiting on items
					// from later collections stay pending.
					PerformPendingDefinitions(contxt, false);
				}
			} else {
				contxt.SendError(TransactionReaderException.UnrecognizedElement(reader));
				while (reader.Read()) {
					if (reader.NodeType == XmlNodeType.Element && reader.Depth <= depth)
						break;
				}
			}
		}

		protected virtual DefinitionActionType GetDefinitionAction(System.Xml.XmlReader reader, DefinitionActionType defaultAction)
		{
			DefinitionActionType dAction = defaultAction;
			if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == tag) {
				// The per-element Action attribute is read only in AddOrModify mode. Any synch
				// mode forces SynchModify for each definition.
				if (contxt.ImportSynchMode == SynchMode.AddOrModify) {
					string actionAttribute = reader.GetAttribute("Action", null);
					if (actionAttribute != null) {
						try {
							dAction = (DefinitionActionType)actionTypeConverter.ConvertFromInvariantString(actionAttribute);
						} catch (ArgumentException x) {
							throw TransactionReaderException.Create(reader, x);
						}
					}
				} else {
					dAction = DefinitionActionType.SynchModify;
				}
			}
			return dAction;
		}

		protected static TypeConverter actionTypeConverter = TypeDescriptor.GetConverter(typeof(DefinitionActionType));

		/// <summary>
		/// Assigned values are read only when the matching import option is enabled. A value that
		/// is present but unreadable throws, while a missing or empty value gives 0, Guid.Empty or
		/// null.
		/// </summary>
		private void ReadAssignedValues(XmlReader reader, out int assignedID, out Guid assignedGuid, out DateTime? timeBeg, out DateTime? timeEnd)
		{
			string assignedIDText = reader.GetAttribute("AssignedID", null);
			string assignedGuidText = reader.GetAttribute("AssignedGuid", null);
			string timeBegBext = reader.GetAttribute("TimeBegin", null);
			string timeEndText = reader.GetAttribute("TimeEnd", null);

			if (contxt.ImportOptions.UseImportIDs && !string.IsNullOrEmpty(assignedIDText)) {
				if (!int.TryParse(assignedIDText, out assignedID)) {
					throw new TransactionReaderException(reader, string.Format("Invalid '{0}' attribute value. The value '{1}' could not be converted to an integer.", "AssignedID", assignedIDText));
				}
			} else {
				assignedID = 0;
			}

			if (contxt.ImportOptions.UseImportGuids && !string.IsNullOrEmpty(assignedGuidText)) {
				try {
					assignedGuid = Belnelia.Enterprise.GuidConverter.Parse(assignedGuidText);
				} catch (Exception ) {
					throw new TransactionReaderException(reader, string.Format("Invalid '{0}' attribute value. The value '{1}' could not be converted to a Guid.", "AssignedGuid", assignedGuidText));
				}
			} else {
				assignedGuid = Guid.Empty;
			}

			// With import times enabled, each bound is taken only when its mode is UseImportTime.
			if (contxt.ImportOptions.UseImportTimes) {
				if (contxt.ImportOptions.TimeBeginMode == AdvancedImportTimeMode.UseImportTime && !string.IsNullOrEmpty(timeBegBext)) {
					try {
						timeBeg = TransactionReader.ParseTime(timeBegBext, "TimeBegin");
					} catch (Exception ) {
						throw new TransactionReaderException(reader, string.Format("Invalid '{0}' attribute value. The value '{1}' could not be converted to a DateTime.", "TimeBegin", timeBegBext));
					}
				} else {
					timeBeg = null;
				}

				if (contxt.ImportOptions.TimeEndMode == AdvancedImportTimeMode.UseImportTime && !string.IsNullOrEmpty(timeEndText)) {
					try {
						timeEnd = TransactionReader.ParseTime(timeEndText, "TimeEnd");
					} catch (Exception ) {
						throw new TransactionReaderException(reader, string.Format("Invalid '{0}' attribute value. The value '{1}' could not be converted to a DateTime.", "TimeEnd", timeEndText));
					}
				} else {
					timeEnd = null;
					return;
				}
			} else {
				timeBeg = null;
				timeEnd = null;
			}
		}

		/// <summary>
		/// Do any item adapter-specific post-definition processing (i.e. Start/Stop) for the given item type. Usually
		/// overridden by subclasses.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="collectionReaders"></param>
		public virtual void PostDefinitionProcessing(XmlReader reader, IDictionary collectionReaders)
		{
		}

		protected void ReadAudit(System.Xml.XmlReader reader)
		{
			// Old audit content is skipped by tracking element depth. It starts at 1 for the audit
			// element itself, and empty child elements are not counted because they have no end
			// tag.
			if (!reader.IsEmptyElement) {
				// Any of the old elements are now obsolete so skip to the end.
				int depth = 1;
				while (reader.Read()) {
					if (reader.NodeType == XmlNodeType.EndElement) {
						if ((--depth) == 0)
							break;
					}
					if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) {
						depth++;
					}
				}
			}
		}

		private static void SetTimeBegin(IRepositoryItemBuilder builder, DateTime timeBegin)
		{
			if (builder is ITimespanElementBuilder) {
				((ITimespanElementBuilder)builder).TimeBegin = timeBegin;
			}
		}

		private static void SetTimeEnd(IRepositoryItemBuilder builder, DateTime timeEnd)
		{
			if (builder is ITimespanElementBuilder) {
				((ITimespanElementBuilder)builder).TimeEnd = timeEnd;
			}
		}

		// note that you can read individual references with this method too, not just collections.
		public ITypeQualifiedName ReadReference(XmlReader reader)
		{
			if (reader.NodeType != XmlNodeType.Element)
				throw new InvalidOperationException("Reader should be positioned on an element");
			if (!IsSupportedNamespace(reader.NamespaceURI) || reader.LocalName != "Reference")
				throw TransactionReaderException.UnrecognizedElement(reader);

			string tagname = reader.GetAttribute("Type", null);
			if (tagname == null)
				throw TransactionReaderException.MissingRequiredAttribute(reader, "Type");
			// Short type names used in the XML are mapped to the registered tag names before the
			// item type is looked up.
			if (tagname == "UOM") {
				tagname = "UnitOfMeasureDefinition";
			} else if (tagname == "GenericType") {
				tagname = "GenericItemType";
			} else if (tagname == "QuantityType")	{
				tagname = "QuantityTypeDefinition";
			} else if (tagname == "UOMSet") {
				tagname = "UnitOfMeasureSetDefinition";
			}

			string key = reader.GetAttribute("Key", null);
			if (key == null)
				throw TransactionReaderException.MissingRequiredAttribute(reader, "Key");

			Type itemType = contxt.GetItemType(tagname);
			if (itemType == null) {
				throw TransactionReaderException.Create(reader, "Item type " + tagname + " was not recognized");
			}

			// The reference element must have no content. This call moves the reader past it, so
			// the caller continues after the reference.
			TransactionReader.ConsumeEmptyContent(reader);

			return new TypeQualifiedName(itemType, key);
		}

		/// <summary>
		///  Compare the supplied item with the new item and decides if the new item adds up to
		///  something that has changed. Implementations are free to ignore any items that might
		///  have been autogenerated (i.e. ID and Guid values).
		/// </summary>
		/// <param name="baseItem">Existing item, or null if item did not exist</param>
		/// <param name="newItem">New item</param>
		/// <param name="throwException">If true, throw an exception upon encountering any error.
		/// If false, return false on failure.</param>
		/// <returns>True if all checks pass; false if any check fails</returns>
		protected virtual bool ValidateItem(string source, int lineNumber, int linePosition, IRepositoryItem baseItem, IRepositoryItem newItem, bool throwException)
		{
			// A missing base item fails validation. It throws only when throwException is true,
			// and otherwise just returns false.
			if (baseItem == null) {
				string itemName = "n/a";
				if (newItem != null)
					itemName = newItem.Name;
				if (throwException) {
					StringBuilder msg = new StringBuilder();
					msg.AppendFormat("Validation({0}::{1}). Item Not Found.", ItemType.Name, itemName);
					throw TransactionReaderException.Create(source, lineNumber, linePosition, msg.ToString());
				} else
					return false;
			}
			try {
				ICompareResults compareResults = newItem.CompareTo(baseItem, true, true);
				if (compareResults.Differences.Length > 0) {
					return ProcessItemDifferences(source, lineNumber, linePosition, compareResults, compareResults.Differences, throwException);
				}
			} catch (Exception ex) {
				StringBuilder msg = new StringBuilder();
				msg.AppendFormat("Caught exception while Validating {0} ( '{1}' ). Error: {2}", newItem.GetType().Name, newItem.Name, ex.Message);
				throw TransactionReaderException.Create(source, lineNumber, linePosition, msg.ToString());
			}
			return true;
		}

		/// <summary>
		/// Returns true if the given validation difference between base and new item should be ignored.
		/// </summary>
		/// <param name="compareResults"> </param>
		/// <param name="itemDifference"></param>
		/// <returns></returns>
		protected virtual bool IgnoreDifference(ICompareResults compareResults, IItemDifference itemDifference)
		{
			bool ignoreChange = false;
			// ID, Guid, audit data, and nested ".ID" or ".UniqueID" paths are ignored, because
			// they can differ between the stored item and the imported item even when the content
			// is the same.
			if (itemDifference.FullPath == "ID") {
				ignoreChange = true;
			} else if (itemDifference.FullPath == "Guid") {
				ignoreChange = true;
			} else if (itemDifference.FullPath.StartsWith("Audit Information")) {
				ignoreChange = true;
			} else if ((itemDifference.FullPath.EndsWith(".ID") || itemDifference.FullPath.EndsWith(".UniqueID"))) {
				ignoreChange = true;
			}
			return ignoreChange;
		}

		private bool ProcessItemDifferences(string source, int lineNumber, int linePosition, ICompareResults compareResults, IItemDifference[] itemDifferences,
											bool throwException)
		{
			foreach (IItemDifference item in itemDifferences) {
				if (IgnoreDifference(compareResults, item))
					continue;
				// Nested differences are checked recursively. Only leaf entries that have values
				// and actually differ count as failures.
				if (item.Differences.Length > 0) {
					if (!ProcessItemDifferences(source, lineNumber, linePosition, compareResults, item.Differences, throwException))
						return false;
				} else if (item.HasValues && item.HasDifferences) {
					if (throwException) {
						throw TransactionReaderException.Validation(source, lineNumber, linePosition, item.FullPath, item.FormattedOldValue, item.FormattedNewValue);
					} else
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns true if the given difference between source and target items should be ignored.
		/// </summary>
		/// <param name="baseItem"></param>
		/// <param name="newItem"></param>
		/// <returns></returns>
		protected virtual bool IgnoreDescriptionValidationError(IRepositoryItem baseItem, IRepositoryItem newItem)
		{
			return false;
		}

		protected DateTime Time {
			get {
				return contxt.Time;
			}
		}

		// caller should have trimmed before calling this
		protected bool ConvertToBool(string textValue)
		{
			// Returns false for null or an empty string. The value is lowered first, because the
			// XML conversion only accepts lowercase "true" and "false".
			return (textValue != null && textValue.Length > 0 && XmlConvert.ToBoolean(textValue.ToLower()));
		}

		protected IComparable ConvertToIComparable(string textValue)
		{
			// Returns null for null or an empty string. Otherwise the value is a boxed double.
			if ((textValue != null) && (textValue.Length > 0))
				return XmlConvert.ToDouble(textValue);
			else
				return null;
		}

		// caller should have trimmed before calling this
		protected int ConvertToInteger(string textValue)
		{
			// Returns 0 for null or an empty string. Text that is not a number throws a
			// FormatException from the XML conversion.
			if (textValue != null && textValue.Length > 0)
				return XmlConvert.ToInt32(textValue.ToLower());
			else
				return 0;
		}


	} // end of TransactionReaderCollection
}
