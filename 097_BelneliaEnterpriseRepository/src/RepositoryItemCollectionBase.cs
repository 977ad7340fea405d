namespace Belnelia.Enterprise.Repository
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.IO;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.Enterprise.Repository.Query;
	using Belnelia.Enterprise.Repository.Constraint;

	using log4net;
	using LogHelper = Belnelia.Enterprise.LogHelper;

	/// <summary>
	/// RepositoryItemCollectionBase encapsulates a collection of identified Generic Repository Items.
	/// </summary>
	[Serializable]
	public abstract class RepositoryItemCollectionBase
		: AbstractRepositoryItemCollection,
		ISerializable,
		IDeserializationCallback,
		IValidatable
	{
		/// <summary>
		/// Diagnostic log4net instance for the log file.
		/// </summary>
		private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(RepositoryItemCollectionBase));

		/// <summary>
		/// Contains a collection of all of the items within this collection.
		/// </summary>
		[NonSerialized]
		private IRepositoryItem[] items;

		private static readonly IRepositoryItem[] noMatchingItems = new IRepositoryItem[0];

		/// <summary>
		/// Contains a dictionary of all of the items, keyed by the Item's ID.
		/// </summary>
		[NonSerialized]
		private readonly IDictionary itemByID;

		/// <summary>
		/// Contains a collection of all of the items, keyed by the Items Guid.
		/// </summary>
		[NonSerialized]
		private readonly IDictionary itemByGuid;

		/// <summary>
		/// Contains a collection all of the items keyed by the item name.
		/// </summary>
		[NonSerialized]
		private readonly IDictionary itemsByName;

		/// <summary>
		/// The Repository this collection is associated with.
		/// </summary>
		[NonSerialized]
		private RepositoryBase repository;

		public RepositoryItemCollectionBase(RepositoryBase repository)
		{
			items = null;
			this.repository = repository;
			itemsByName = new Hashtable();
			itemByGuid = new Hashtable();
			itemByID = new Hashtable();
		}

		public RepositoryItemCollectionBase(RepositoryBase repository, RepositoryItemCollectionBase source)
			: this(repository, source, false)
		{
		}

		public RepositoryItemCollectionBase(RepositoryBase repository, RepositoryItemCollectionBase source, bool deepCopy)
		{
			if (source == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"Constructor", new ArgumentNullException("source"));
			}
			this.repository = repository;

			if (!deepCopy)
			{
				// Shallow copy: the indexes are new but the items are shared with the source. The
				// name arrays are shared too, which works because they are only ever replaced and
				// never changed in place.
				itemByID = new Hashtable(source.itemByID);
				itemByGuid = new Hashtable(source.itemByGuid);
				itemsByName = new Hashtable(source.itemsByName);
			}
			else
			{
				// Deep copy: every item is cloned through the builder and added with loading set,
				// so nothing is logged. A read-only repository still makes this throw.
				itemByID = new Hashtable();
				itemByGuid = new Hashtable();
				itemsByName = new Hashtable();
				foreach (IRepositoryItem item in source.itemByID.Values)
				{
					AddItem(CloneItem(item), true);
				}
			}
		}

		/// <summary>
		/// The repository is not serialized, so it stays null until OnDeserialization(IRepository,
		/// object) sets it. Until then the read-only checks and change logging are skipped. The
		/// indexes are sized to the pending array but stay empty until unpacked.
		/// </summary>
		protected RepositoryItemCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			items = (IRepositoryItem[])info.GetValue("items", typeof(IRepositoryItem[]));
			itemByID = new Hashtable(items.Length);
			itemByGuid = new Hashtable(items.Length);
			itemsByName = new Hashtable(items.Length);
		}

		protected int InitialCapacity
		{
			get
			{
				// Falls back to 10 when there is no pending deserialized array.
				return (items != null) ? items.Length : 10;
			}
		}

		#region ISerializable Support

		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			// We might have some performance/robustness issues here. We have an array of items 
			// in the collection. We are creating a duplicate array of items and copying all of the 
			// items in the collection to it. We are not very good OO.
			IRepositoryItem[] arrayItems = new IRepositoryItem[itemByID.Count];
			itemByID.Values.CopyTo(arrayItems, 0);
			info.AddValue("items", arrayItems);
		}

		#endregion

		#region IDeserializationCallback Support

		/// <summary>
		/// This unpacks lazily. The deserialized array waits in items until the first lookup,
		/// enumeration or change builds the three indexes from it, and items is then cleared so
		/// this runs only once. Items are added with loading set, so nothing is recorded in the
		/// change log.
		/// </summary>
		public void OnDeserialization(Object sender)
		{
			if (items != null)
			{
				foreach (IRepositoryItem item in items)
				{
					AddItem(item, true);
				}
				items = null;
			}
		}

		/// <summary>
		/// Fills the repository only if it is still null, so one that is already set is never
		/// replaced.
		/// </summary>
		public virtual void OnDeserialization(IRepository repo, Object sender)
		{
			if (repository == null)
			{
				repository = (RepositoryBase)repo;
			}
		}
		#endregion
		/// <summary>
		/// Clears all items from the RepositoryItemCollectionBase. If the repository is set to Read Only
		/// a ReadOnlyException is thrown.
		/// </summary>
		public override void Clear()
		{
			if (repository != null && repository.IsReadOnly)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"Clear", new ReadOnlyException(repository));
			}
			// Dropping items also discards a pending deserialized array that was not yet unpacked.
			items = null;
			itemByID.Clear();
			itemByGuid.Clear();
			itemsByName.Clear();
		}

		/// <summary>
		/// Accessor property for the ItemID array
		/// </summary>
		public virtual int[] IDs
		{
			get
			{
				return new int[] { this.ID };
			}
		}

		/// <summary>
		/// Accessor property for the ItemTypes array
		/// </summary>
		public virtual Type[] ItemTypes
		{
			get
			{
				return new Type[] { this.ItemType };
			}
		}

		/// <summary>
		///  Accessor property that returns the name of the collection. In this case
		///  it is the fully qualified type name of the instance.
		///  (i.e. this.GetType().FullName)
		/// </summary>
		public override string Name
		{
			get
			{
				return GetType().FullName;
			}
		}

		/// <summary>
		/// Returns an IRepositoryItemCollectionAt instance for the given time.
		/// </summary>
		/// <param name="time">The time for which data is wanted.</param>
		/// <returns>The new IRepositoryItemCollectinAt instance.</returns>
		public override IRepositoryItemCollectionAt At(DateTime time)
		{
			return new RepositoryItemCollectionAt(this, time);
		}

		/// <summary>
		/// Fills up the given Dataset provided with the data contained within this instance.
		/// </summary>
		public override void FillDataSet(DataSet dataSet, IQuery query)
		{
			// FillDataSet supports only a null query and throws otherwise. The table is named
			// after the collection's type. If the builder is neither of the two known kinds, an
			// empty table is added.
			if (items != null)
			{
				OnDeserialization(null);
			}

			// Create a System.Data DataTable for the collection.
			DataTable table = null;
			if (query == null)
			{
				IRepositoryItemBuilder builder = CreateBuilder();
				table = new DataTable(this.Name);

				// This is a little bit kludgy, but it works for now.
				if (builder is TimespanElementBuilder)
				{
					TimespanElementBuilder seBuilder = (TimespanElementBuilder)builder;
					seBuilder.CreateDataTable(table, query);
					seBuilder.FillDataRows(table, this);
				}
				else if (builder is RepositoryItemBuilder)
				{
					RepositoryItemBuilder rBuilder = (RepositoryItemBuilder)builder;
					rBuilder.CreateDataTable(table, query);
					rBuilder.FillDataRows(table, this); // Not sure if RepositoryItemBuilder.FillDataRows should take a collection.
				}
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"FillDataSet", new NotImplementedException("GetDataSet does not support Querys yet. Pass a 'null' for the query argument."));
			}
			dataSet.Tables.Add(table);
		}

		/// <summary>
		/// Finds an Item by it's ID.
		/// </summary>
		public override IRepositoryItem Find(int ID)
		{
			if (items != null)
			{
				OnDeserialization(null);
			}
			return (IRepositoryItem)itemByID[ID];
		}

		/// <summary>
		/// Derived classes should override this method if they need to modify the componentID that is passed along
		/// when trying to identify the Repository for the collection. This is useful in cases where collections
		/// in which their items are in fact owned and managed by a different repository.
		/// </summary>
		protected override bool IsComponentID(int componentID)
		{
			// Requires a repository; there is no null check here.
			return repository.IsComponentID(componentID);
		}

		/// <summary>
		/// Find an IRepositoryItem whose name matches the specified name.
		/// </summary>
		/// <param name="name">Name of the item - Can be qualified.</param>
		/// <returns>The matching IRepositoryItem, null if not found.</returns>
		public override IRepositoryItem Find(string name)
		{
			if (items != null)
			{
				OnDeserialization(null);
			}
			if (name == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"Find", new ArgumentNullException("name"));
			}

			// A name shared by several items throws MultipleMatchException rather than returning
			// one of them. Use FindMultiple for such names.
			Object result = itemsByName[name];

			if (result != null)
			{
				// See if there is only one match.
				if (result is IRepositoryItem)
				{
					return (IRepositoryItem)result;
				}

				// Otherwise resolve the ambiguity.
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"Find", new MultipleMatchException(new TypeQualifiedName(ItemType, name)));
			}
			return null;
		}

		protected override IQuery TranslateTextQuery(ITextQuery itemQuery)
		{
			return repository.QueryFactory.OptimizeQuery(repository, ItemType, itemQuery);
		}

		public override IRepositoryItem[] FindMultiple(String name)
		{
			if (name == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"Find", new ArgumentNullException("name"));
			}

			Object result = itemsByName[name];

			if (result != null)
			{
				// See if there is only one match.
				if (result is IRepositoryItem)
				{
					return new IRepositoryItem[1] { (IRepositoryItem)result };
				}
				else if (result.GetType() == typeof(IRepositoryItem[]))
				{
					// The array stored in the index is returned as is, so callers must not change
					// its contents.
					return (IRepositoryItem[])result;
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
						"FindMultiple", new QueryEvaluationException("Unexpected Object Type returned by 'itemsByName'. (" + result.GetType().ToString() + ")"));
				}
			}
			return noMatchingItems;
		}

		/// <summary>
		/// Finds an item in the repository
		/// </summary>
		public override IRepositoryItem Find(Guid guid)
		{
			if (items != null)
			{
				OnDeserialization(null);
			}
			return (IRepositoryItem)itemByGuid[guid];
		}

		/// <summary>
		/// Return the number of items in this collection.
		/// </summary>
		public override int Count
		{
			get
			{
				// Count reads the pending array's length so that counting does not force the
				// indexes to be built.
				return (items != null) ? items.Length : itemByID.Count;
			}
		}

		/// <summary>
		/// For enumeration of the repository item
		/// </summary>
		public override IEnumerator GetEnumerator()
		{
			if (items != null)
			{
				OnDeserialization(null);
			}
			return itemByID.Values.GetEnumerator();
		}

		/// <summary>
		/// Adds a new Repository Item to the collection. Can add ChildRepositoryItems but
		/// recommend that you add the parent first.
		/// </summary>
		protected override void AddItem(IRepositoryItem item, bool loading)
		{
			if (item == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"AddItem", new ArgumentNullException("item"));
			}
			if (repository != null && repository.IsReadOnly)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"AddItem", new ReadOnlyException(repository));
			}
			// Items with an empty Guid skip the duplicate-Guid check.
			if (item.Guid != Guid.Empty && itemByGuid[item.Guid] != null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"AddItem", new DuplicateGuidException(item.Guid));
			}

			if (itemByID[item.ID] != null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"AddItem", new DuplicateIDException(item.ID));
			}

			itemByID.Add(item.ID, item);
			itemByGuid.Add(item.Guid, item);
			AddNameToIndex(item);

			if (!loading && repository != null)
			{
				repository.LogAddItem(this, item);
			}
		}

		/// <summary>
		/// itemsByName holds either a single IRepositoryItem or an IRepositoryItem[] of two or more
		/// items, never an array of one. Every reader checks which form it got. A second item named
		/// "A" turns the entry into a 2-element array, and a third gives a new 3-element array.
		/// </summary>
		private void AddNameToIndex(IRepositoryItem item)
		{
			String name = item.Name;

			if (name != null)
			{
				Object nameMapping = itemsByName[name];

				if (nameMapping == null)
				{
					itemsByName.Add(name, item);
				}
				else
				{
					// If previously mapped to only one item, update to a list of mappings
					if (nameMapping is IRepositoryItem)
					{
						itemsByName.Remove(name);
						itemsByName.Add(name, new IRepositoryItem[2] { (IRepositoryItem)nameMapping, item });
					}
					else
					{
						// Up the list.
						IRepositoryItem[] currentNameMapping = (IRepositoryItem[])nameMapping;
						// A new array is built rather than the stored one being changed in place,
						// because shallow copies of the collection share these arrays through
						// their copied Hashtables.
						IRepositoryItem[] newNameMapping = new IRepositoryItem[currentNameMapping.Length + 1];
						currentNameMapping.CopyTo(newNameMapping, 0);
						newNameMapping[currentNameMapping.Length] = item;
						itemsByName.Remove(name);
						itemsByName.Add(name, newNameMapping);
					}
				}
			}
		}

		protected override void RemoveItem(IRepositoryItem item)
		{
			RemoveItem(item, false);
		}

		protected virtual void RemoveItem(IRepositoryItem item, bool noLogging)
		{
			if (item == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"RemoveItem", new ArgumentNullException("item"));
			}
			if (repository != null && repository.IsReadOnly)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"RemoveItem", new ReadOnlyException(repository));
			}

			// Unpack the items collection if it has not yet been loaded.
			if (items != null)
			{
				OnDeserialization(null);
			}

			// Look up the current item, and use that reference to update
			// the collections to make sure that the existing ID matches the
			// canonical ID in the collection
			IRepositoryItem currentItem = (IRepositoryItem)itemByID[item.ID];

			if (currentItem != null)
			{
				itemByID.Remove(currentItem.ID);
				itemByGuid.Remove(currentItem.Guid);

				if (currentItem.Name != null)
				{
					// update the name-based map.
					Object currentNameMapping = itemsByName[currentItem.Name];
					itemsByName.Remove(currentItem.Name);
					// A removal shrinks a shared-name array by one, so 3 items become an array of
					// 2 and 2 items collapse back to the single item. A single mapping is simply
					// dropped by the Remove above.
					if (currentNameMapping is IRepositoryItem[])
					{
						IRepositoryItem[] nameMapping = (IRepositoryItem[])currentNameMapping;
						IRepositoryItem[] newNameMapping = new IRepositoryItem[nameMapping.Length - 1];
						int j = 0;
						for (int i = 0; i < nameMapping.Length; i++)
						{
							if (nameMapping[i].ID != item.ID)
								newNameMapping[j++] = nameMapping[i];
						}
						if (newNameMapping.Length == 1)
						{
							itemsByName.Add(item.Name, newNameMapping[0]);
						}
						else
						{
							itemsByName.Add(item.Name, newNameMapping);
						}
					}
					if (repository != null && !noLogging)
					{
						repository.LogRemoveItem(this, item);
					}
				}
			}
		}

		/// <summary>
		/// Items with an ID below 100000 are treated as predefined when the collection supports
		/// them. Only non-core fields (audit information, display names and property values) may
		/// differ, and any other change throws before the collection is touched. The replace is
		/// then recorded once, as a replace and not as a remove and an add.
		/// </summary>
		protected sealed override void ReplaceItem(IRepositoryItem origItem, IRepositoryItem newItem)
		{
			// Check the predefined item flag which isn't part of all, just the SynonymRepositories, Alias definition object and Military Task
			// Definitions, which should be protected from change on the client.
			if (SupportsPredefinedItems && origItem.ID < 100000)
			{
				// Check to see if the item is really a predefined item - meaning something hasn't changed.
				IItemPropertyChange[] changes = CompareInstances(origItem, newItem, true);
				if (changes.Length > 0)
				{
					throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RepositoryItemCollectionBase",
						"ReplaceItem", new InvalidOperationException(string.Format("Changes to core attributes can not be made to predefined items. (Name: '{0}' Type: {1}. First change: Property/Attribute: {2}, Old value: {3}, New value: {4})", newItem.Name, newItem.RepositoryItemType == null ? newItem.GetType().Name : newItem.RepositoryItemType.Name, changes[0].PropertyName, changes[0].OldValue, changes[0].NewValue)));
				}
			}

			ReplaceItem(origItem, newItem, false);
		}

		protected virtual void LogReplaceItem(IRepositoryItem origItem, IRepositoryItem newItem)
		{
			repository.LogReplaceItem(this, origItem, newItem);
		}

		/// <summary>
		/// Checks run in ReplaceProlog before the removal, so a rejected replace leaves the
		/// collection unchanged. Remove and add pass their no-log flags, so a replace writes only
		/// one log entry.
		/// </summary>
		protected virtual void ReplaceItem(IRepositoryItem origItem, IRepositoryItem newItem, bool loading)
		{
			ReplaceProlog(origItem, newItem);

			RemoveItem(origItem, true);
			AddItem(newItem, true);

			if (repository != null && !loading)
			{
				LogReplaceItem(origItem, newItem);
			}
		}

		protected void ReplaceProlog(IRepositoryItem origItem, IRepositoryItem newItem)
		{
			if (origItem == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"ReplaceProlog", new ArgumentNullException("origItem"));
			}
			if (newItem == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"ReplaceProlog", new ArgumentNullException("newItem"));
			}
			if (repository != null && repository.IsReadOnly)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"ReplaceProlog", new ReadOnlyException(repository));
			}
			// ID and Guid must match so that the new item goes into the same index keys that the
			// old item vacated.
			if (origItem.ID != newItem.ID || origItem.Guid != newItem.Guid)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null,
					"ReplaceProlog", new ReplaceMismatchException(origItem, newItem));
			}

			if (items != null)
			{
				OnDeserialization(null);
			}
		}

		/// <summary>
		/// Returns a unique identifier for the collection.
		///
		/// This is used in the lockset to create the proper lock for updates to this collection
		/// </summary>
		public override int CollectionIdentifier
		{
			// Every instance of the same concrete type gets the same identifier, and so the same
			// lock.
			get
			{
				return GetType().FullName.GetHashCode();
			}
		}

		/// <summary>
		/// Returns the Repository for which this item collection is a part of.
		/// </summary>
		public RepositoryBase Repository
		{
			get
			{
				return repository;
			}
		}


		/// <summary>
		/// Recorded only when the collection is attached to a repository.
		/// </summary>
		/// <summary>
		/// True when the items of this collection are of the given type.
		/// </summary>
		protected bool IsAssignableFrom(Type type)
		{
			return type != null && type.IsAssignableFrom(ItemType);
		}

		protected void AddItem(IRepositoryItem item)
		{
			AddItem(item, false);
		}

		protected void LogDeleteAt(ITimespanElement origItem, ITimespanElement newItem, DateTime time)
		{
			if (repository != null)
			{
				repository.LogDeleteAt(this, origItem, newItem, time);
			}
		}

		protected void LogModifyAt(ITimespanElement origItem, ITimespanElement newItem, DateTime time)
		{
			if (repository != null)
			{
				repository.LogModifyAt(this, origItem, newItem, time);
			}
		}

		/// <summary>
		/// Returns null unless the repository's controller is an IIdentity. Callers then fall back
		/// to item.CreateIdentifier().
		/// </summary>
		public IIdentifierFactory CreateIdentifierFactory()
		{
			if (this.Repository != null && this.Repository.Controller != null && (this.Repository.Controller is IIdentity))
			{
				IIdentity component = (IIdentity)this.Repository.Controller;
				return new AnnotatedIdentifierFactory(component.ID, this.ID, component.Name, this.Name);
			}
			return null;
		}

		#region Item Cloning Support

		/// <summary>
		/// The builder must be a RepositoryItemBuilder, or the cast throws InvalidCastException.
		/// </summary>
		public virtual IRepositoryItem CloneItem(IRepositoryItem item)
		{
			IRepositoryItemBuilder builder = CreateBuilder() as IRepositoryItemBuilder;
			((RepositoryItemBuilder)builder).CloneItem(item);

			return (IRepositoryItem)builder.Create();
		}

		#endregion

		#region Compare instances Support

		/// <summary>
		/// Indicates if duplicate names or collection is allowed or not.
		/// Overide this method in the collections which allows to have to have the duplicate names.
		/// </summary>
		protected virtual bool DuplicateNamesAllowed
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// This method provides the list of fields names which should be ignored while comparing the
		/// origanial and new item properties.
		/// Oveeride this method if collection needs to any more ignored properties additional to default.
		/// <para><param name="ignoreFieldNameList">List object to which the ignored field name should be added.</param></para>
		/// <para><param name="coreAttributedOnly">True if comparong only the core attributes.</param></para>
		/// </summary>
		protected virtual void GetFieldNamesToIgnore(List<string> ignoreFieldNameList, bool coreAttributedOnly)
		{
			ignoreFieldNameList.Add("Audit Information");

			if (coreAttributedOnly)
			{
				ignoreFieldNameList.Add("DisplayNames");
				ignoreFieldNameList.Add("PropertyValues");// Used only in ComponentParameterBase that has value time 
			}
		}

		protected void CompareInstances(ArrayList diffList, IRepositoryItem originalItem, IRepositoryItem newItem, bool coreAttributedOnly, DateTime valueTime)
		{
			List<string> ignoreFieldNameList = new List<string>();
			this.GetFieldNamesToIgnore(ignoreFieldNameList, coreAttributedOnly);

			ICompareResults compareResults = originalItem.CompareTo(newItem, false, true);
			foreach (IItemDifference difference in compareResults.Differences)
			{
				this.ProcessDifference(difference, diffList, valueTime, ignoreFieldNameList);
			}
		}

		/// <summary>
		/// An ignored field name prunes its whole subtree, because the recursion into
		/// sub-differences happens only inside the check. A difference with no values of its own
		/// adds no entry but is still descended into.
		/// </summary>
		private void ProcessDifference(IItemDifference diff, ArrayList diffList, DateTime valueTime, List<string> ignoredFieldNames)
		{
			if (!ignoredFieldNames.Contains(diff.FieldName) && diff.HasDifferences)
			{
				if (diff.HasValues)
				{
					diffList.Add(new ItemPropertyChange(diff.FullPath, diff.OldValue, diff.NewValue, valueTime));
				}
				IItemDifference[] diffs = diff.Differences;
				if (diffs != null && diffs.Length > 0)
				{
					foreach (IItemDifference subDiff in diffs)
					{
						this.ProcessDifference(subDiff, diffList, valueTime, ignoredFieldNames);
					}
				}
			}
		}

		/// <summary>
		/// Compare the two instances for differences.  This methodology must be called from derived collections.
		/// This methodology compares the two items and returns a collection of changes that have been made.
		///
		/// If they are not instances of the same type, exceptions are thrown.
		///
		/// *Bool arrays are compared but not iterated.
		///
		/// Supported Types: strings, value type structures, Enumerations, IEnumerables, and classes that have a notion of import and copy from each other.
		/// </summary>
		/// <returns>ICompareResults</returns>
		public IItemPropertyChange[] CompareInstances(IRepositoryItem originalItem, IRepositoryItem newItem, bool coreAttributedOnly)
		{
			// Argument Check
			// Both must be of the correct interface type.
			// Must be of the same type.
			// Make sure they are of the same type.

			ArrayList arrayList = new ArrayList();
			SortedList timeList = new SortedList();

			// Check the parameters for null and matching Type.
			bool sameTypeInstances = false;
			// Both items must have the same runtime type, and it must be assignable to the
			// collection's ItemType, or InvalidCastException is thrown.
			if (originalItem.GetType() == newItem.GetType() && ItemType.IsAssignableFrom(originalItem.GetType()))
			{
				sameTypeInstances = true;
			}

			if (!sameTypeInstances)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RepositoryItemCollectionBase",
					"CompareInstances", new InvalidCastException(
					string.Format("Type mismatch between CollectionType: '{0}'. OriginalItem: '{1}'. NewItem: '{2}'.",
							  ItemType, originalItem.GetType(), newItem.GetType())));
			}


			// Compare the two items.
			// Type of Items and Collection must match
			// can't have changed ClassIDs
			// can't have changed primary ID's
			// can't have changed Name.
			// Note: description is used as secondary UI access to the item, but does not
			// participate in formal identification of the element.
			// Acutely, Classifications and Names are part of classification at a repository level.

			// Okay, work - for TimeSpan and Non-TimeSpan elements.
			if (originalItem is ITimespanElement)
			{
				// If the TimeLastChanged is the same, transaction isn't deferent - for items that are audited
				bool compareTransaction = true;

				// For audited timespan elements, an unchanged TimeLastChanged is taken to mean the
				// same transaction. No versions are compared and the result is empty.
				if (originalItem is IAuditedTimespanElement && ((IAuditedTimespanElement)originalItem).TimeLastChanged == ((IAuditedTimespanElement)newItem).TimeLastChanged)
				{
					compareTransaction = false;
				}

				// Only compare the transaction if time dependent timestamp's are deferent.
				if (compareTransaction)
				{
					ITimespanElement origTSE = (ITimespanElement)originalItem;
					ITimespanElement newTSE = (ITimespanElement)newItem;

					// Populate a sorted list with all the versions in time
					foreach (ITimespanElement element in origTSE.Elements)
					{
						timeList.Add(element.TimeBegin, element.TimeBegin);
					}
					foreach (ITimespanElement element in newTSE.Elements)
					{
						// SortedList.Add throws on a duplicate key, so times already taken from
						// the original are skipped.
						if (!timeList.Contains(element.TimeBegin))
						{
							timeList.Add(element.TimeBegin, element.TimeBegin);
						}
					}

					foreach (DateTime dt in timeList.Keys)
					{
						CompareInstances(arrayList, (IRepositoryItem)origTSE.At(dt), (IRepositoryItem)newTSE.At(dt), coreAttributedOnly, dt);
					}
				}
			}
			else
			{
				// Items without versions are compared once, with the current UTC time recorded as
				// the value time of each change.
				CompareInstances(arrayList, originalItem, newItem, coreAttributedOnly, DateTime.UtcNow);
			}
			return (IItemPropertyChange[])arrayList.ToArray(typeof(IItemPropertyChange));
		}

		#endregion

		#region Validation

		public virtual bool Validate(IIdentifierFactory identifierFactory, IValidationEventListener listener)
		{
			// get the annotated factory
			IIdentifierFactory annotatedIdentifierFactory = this.CreateIdentifierFactory();

			bool valid = true;

			// loop through each item in the list
			foreach (IRepositoryItem item in this)
			{
				if (item is IValidatable)
				{
					try
					{
						// Check for duplicated names
						if (!string.IsNullOrEmpty(item.Name))
						{
							Object result = itemsByName[item.Name];
							if (result != null && !this.DuplicateNamesAllowed)
							{
								// See if it exists only once or more than once; generate an exception for all cases
								if (!(result is IRepositoryItem))
								{
									// Try to create a new annotated one
									IIdentifier identifier = null;
									if (annotatedIdentifierFactory != null)
									{
										identifier = annotatedIdentifierFactory.CreateIdentifier(item);
									}
									else // Create identifier in the standard way
									{
										identifier = item.CreateIdentifier();
									}

									DuplicateNameConstraintException dup = new
										DuplicateNameConstraintException(identifier,
										"Duplicate Name Check", string.Format("Name \"{0}\" is a duplicate of an existing item)", item.Name));
									dup.DuplicatedName = item.Name;

									if (item.RepositoryItemType != null)
									{
										dup.ItemType = item.RepositoryItemType.Name;
									}
									if (item.ItemCategory != null)
									{
										dup.SubItemType = item.ItemCategory.CategoryName;
									}
									listener.RaiseEvent(dup, item);
									valid = false;
								}
							}
						}

						// Validate the new Item
						if (!((IValidatable)item).Validate(annotatedIdentifierFactory, listener))
						{
							valid = false;
						}
					} // End Try

					catch (Exception e)
					{
						// Try to create a new annotated one
						IIdentifier identifier = null;
						if (annotatedIdentifierFactory != null)
						{
							identifier = annotatedIdentifierFactory.CreateIdentifier(item);
						}
						else // Create identifier in the standard way
						{
							identifier = item.CreateIdentifier();
						}

						ValidationException exc = new
							ValidationException(identifier,
							"Validation Caught Exception", e.Message, e);
						listener.RaiseEvent(exc, item);
						valid = false;
					}
				}
			}
			return valid;
		}

		public override ValidationException[] Validate(IRepositoryItem item, int maxErrors)
		{
			ArrayList exceptionList = new ArrayList();

			bool reportingIBM = false;

			if (repository != null && repository.Controller != null)
			{
				reportingIBM = ((RepositoryControllerBase)repository.Controller).ENI_IBM_SpecialFlag;
			}

			IValidationEventListener listener = new XmlValidationEventListener(null, exceptionList, maxErrors, reportingIBM);

			// Wrap the whole thing in a try/catch just in case - validater is simply used as a message provider.
			try
			{
				// This is a core validation rule. Items should always have a name. Might want to move this out to the
				// repository item collection base class.
				if (string.IsNullOrEmpty(item.Name) || item.Name.Trim().Length == 0)
				{
					IIdentifier cid = item.CreateIdentifier();
					ValidationException ve = new ValidationException(cid,
						"Name Check", "Name is a required field.");
					listener.RaiseEvent(ve, item);
				}
				else if (!this.DuplicateNamesAllowed)
				{
					Object result = itemsByName[item.Name];

					if (result != null)
					{
						bool dup = true;
						Int32 existingItemID = 0;
						// Look for the type and category information
						String existingItemType = null;
						String existingItemCategoryType = null;

						// See if it exists only once or more than once; generate an exception for all cases
						if (result is IRepositoryItem)
						{
							IRepositoryItem ri = (IRepositoryItem)result;

							existingItemID = ri.ID;
							if (ri.RepositoryItemType != null)
							{
								existingItemType = ri.RepositoryItemType.Name;
							}

							if (ri.ItemCategory != null)
							{
								existingItemCategoryType = ri.ItemCategory.CategoryName;
							}

							if (item.ID == existingItemID)
							{
								dup = false;
							}
						}
						if (dup)
						{
							IIdentifier cid = item.CreateIdentifier();
							DuplicateNameConstraintException dup1 = new
								DuplicateNameConstraintException(cid,
								"Duplicate Name Check", string.Format("Name \"{0}\" is a duplicate of existing item with ID of {1})", item.Name, existingItemID));
							dup1.DuplicatedItemId = existingItemID;
							dup1.DuplicatedName = item.Name;
							dup1.ItemType = existingItemType;
							dup1.SubItemType = existingItemCategoryType;
							listener.RaiseEvent(dup1, item);
						}
					}
				}

				// Validate the item
				this.Validate(item, listener);
			}
			catch (Exception e)
			{
				IIdentifier cid = item.CreateIdentifier();
				ValidationException ve = new ValidationException(cid,
					"Exception caught while Validating", e.Message);
				exceptionList.Add(ve);
			}

			ValidationException[] retValue = new ValidationException[exceptionList.Count];
			exceptionList.CopyTo(retValue);
			return retValue;
		}

		protected virtual bool CollectionLevelValidation(IRepositoryItem item, IValidationEventListener listener)
		{
			bool valid = true;
			// The item is compared with the stored item of the same ID. Each core change raises
			// its own event, and the result is false even when no listener is given.
			if (SupportsPredefinedItems && item.ID < 100000)
			{
				// Check to make sure the item was not changed from the predefined one
				IRepositoryItem existing = Find(item.ID);
				if (existing != null)
				{
					// Check to see if it really is a predefined item - meaning nothing has changed.
					IItemPropertyChange[] changes = CompareInstances(existing, item, true);
					if (changes.Length > 0)
					{
						if (listener != null)
						{
							IIdentifier itemIdentifier;
							IIdentifierFactory annotatedIdentifierFactory = this.CreateIdentifierFactory();
							if ((annotatedIdentifierFactory) != null)
							{
								itemIdentifier = annotatedIdentifierFactory.CreateIdentifier(item);
							}
							else // Create identifier in the standard way
							{
								itemIdentifier = item.CreateIdentifier(); ;
							}
							foreach (IItemPropertyChange evt in changes)
							{
								ValidationException ve = new ValidationException(itemIdentifier, "Validating Item", string.Format("Change has been made to a predefind item. Property: '{0}'. Original Value: '{1}'. New Value: '{2}' ValueTime: '{3}'.", evt.PropertyName, evt.OldValue, evt.NewValue, evt.ValueTime));
								listener.RaiseEvent(ve, item);
							}
						}
						// Have to halt validation, since we made changes, and we report the error immediately
						valid = false;
					}
				}
			}

			return valid;
		}

		public override IUniqueIdentityGenerator CollectionIdGenerator
		{
			get
			{
				// This probably needs to be factored up to the RepositoryBase.
				IUniqueIDGeneratorFactory factory = this.Repository;
				IUniqueIDGenerator idGenerator = factory.GetUniqueIDGenerator(this.ItemType);

				// Returns null when the repository has no generator for this ItemType.
				if (idGenerator != null)
				{
					return idGenerator.ReferencedUniqueIdentityGenerator;
				}
				else // We have to return null;
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Collection-level checks run first, and their failure is kept even if the item's own
		/// validation passes. An exception from the item is reported as a validation event and the
		/// method returns false.
		/// </summary>
		public bool Validate(IRepositoryItem item, IValidationEventListener listener)
		{
			IIdentifierFactory factory = CreateIdentifierFactory();

			// Do the item level derived class validation.
			bool rVal = CollectionLevelValidation(item, listener);

			// Then the function that is supported by the item in the collection
			if (item is IValidatable)
			{
				try
				{
					if (!((IValidatable)item).Validate(factory, listener))
					{
						rVal = false;
					}
				}
				catch (Exception e)
				{
					if (listener != null)
					{
						IIdentifier cid = factory != null ? factory.CreateIdentifier(item) : item.CreateIdentifier();
						ValidationException ve = new ValidationException(cid, "Validating Item",
							string.Format("Exception caught while validating Item. Error: {0}.", e.Message));
						listener.RaiseEvent(ve, item);
					}
					rVal = false;
				}
			}
			return rVal;
		}

		private class AnnotatedIdentifierFactory : IIdentifierFactory
		{
			private readonly int componentID;
			private readonly int collectionID;
			private readonly string componentName;
			private readonly string collectionName;

			#region IIdentifierFactory Members

			public AnnotatedIdentifierFactory(int componentID, int collectionID, string componentName, string collectionName)
			{
				this.componentID = componentID;
				this.collectionID = collectionID;
				this.componentName = componentName;
				this.collectionName = collectionName;
			}

			/// <summary>
			/// Returns null for objects that are not IIdentity. The description is filled in only
			/// for IDescribedItem.
			/// </summary>
			public IIdentifier CreateIdentifier(object item)
			{
				// Make sure it is the related object type.
				if (item is IIdentity)
				{
					IIdentity ri = (IIdentity)item;
					Int32 itemID = ri.ID;
					string itemName = ri.Name;
					string itemDescription = null;
					if (item is IDescribedItem)
					{
						itemDescription = ((IDescribedItem)item).Description;
					}

					return new AnnotatedIdentifierID(componentID, collectionID, itemID, componentName, collectionName, itemName, itemDescription);
				}
				return null;
			}

			#endregion
		}
		#endregion
	}
}
