namespace Belnelia.Enterprise.Repository
{
	using System;
	using System.Collections;

	/// <summary>
	/// Handles the functions of RepositoryAdapterBase type but without the need for access
	/// to any external database.  Data is stored in memory.  Useful in testing accessors
	/// without the need for a live database.  Also useful for in-memory databases.
	/// </summary>
	public class RepositoryAdapterDisconnected : RepositoryAdapterBase
	{
		/// <summary>
		/// A private copy of the data; every Fill reads from it and Update swaps in a new copy,
		/// both while holding masterLock.
		/// </summary>
		private IRepository masterRepo;

		private readonly object masterLock = new object();

		protected readonly IDictionary uniqueIDGens;

		/// <summary>
		/// RepositoryAdapterDisconnected constructor
		/// </summary>
		/// <param name="initialRepo">Repository to use</param>
		public RepositoryAdapterDisconnected(IRepository initialRepo)
			: this(initialRepo, SimulatedComponentServices.Instance)
		{ }


		/// <summary>
		/// RepositoryAdapterDisconnected constructor
		/// </summary>
		/// <param name="initialRepo">Repository to use</param>
		/// <param name="componentSvcs">Services for that component</param>
		public RepositoryAdapterDisconnected(IRepository initialRepo, IComponentServices componentSvcs)
			: base(componentSvcs, new ComponentSpecification() )
		{
			// The caller's repository is cloned, so later changes to it do not reach the adapter.
			if(initialRepo == null)
				throw new ArgumentNullException("initialRepo");

			// Clone the initial repo rather than use the caller's one directly
			// for internal manipulation, this way we don't get side effects
			masterRepo = initialRepo.Clone();

			// This constructor registers no generators, so GetUniqueIDGenerator returns null for
			// every type.
			uniqueIDGens = new Hashtable();
		}

		/// <summary>
		/// RepositoryAdapterDisconnected constructor
		/// </summary>
		/// <param name="initialRepo">Repository to use</param>
		/// <param name="originalAdapter">adapter that data is being put into</param>
		public RepositoryAdapterDisconnected(IRepository initialRepo, IRepositoryAdapter originalAdapter )
			: base(SimulatedComponentServices.Instance, new ComponentSpecification() ) 
		{
			if(initialRepo == null)
				throw new ArgumentNullException("initialRepo");

			masterRepo = initialRepo.Clone();
			uniqueIDGens = new Hashtable();

			IUniqueIDGenerator uniqueIDGen;
			// Fixed collections hold predefined items that are never added, so they get no ID
			// generator.
			foreach (IRepositoryItemCollection repItemCollection in masterRepo.Collections)
			{
				if (!repItemCollection.IsFixed)
				{
					// Borrowing the original adapter's generator keeps new IDs in step with that
					// adapter's store; without one, IDs count up from 100000.
					if(originalAdapter != null)
						uniqueIDGen = ((IUniqueIDGeneratorFactory)originalAdapter).GetUniqueIDGenerator(repItemCollection.ItemType);
					else
						uniqueIDGen = new IncrementingUniqueIDGenerator(100000);

					if(uniqueIDGen != null && uniqueIDGen.NeedsInitialization)
					{
						// The seed is at least 100000 even when every item ID is lower; for IDs 5,
						// 200000 and 150000 the generator is given 200000.
						int maxValue = 100000;
						foreach(IRepositoryItem item in repItemCollection)
						{
							if(item.ID > maxValue)
								maxValue = item.ID;
						}
						uniqueIDGen.UpdateMaxValue(maxValue);
					}

					// Type names must be unique across collections here, because Add throws on a
					// duplicate key.
					if(uniqueIDGen != null)
						uniqueIDGens.Add(repItemCollection.ItemType.FullName, uniqueIDGen);
				}
			}
		}

		/// <summary>
		/// Pre-fill virtual method. At least preload the predefines values
		/// </summary>
		/// <param name="query">Query</param>
		/// <param name="repositorySource">source repository</param>
		/// <param name="repositoryTarget">target repository</param>
		/// <returns>True, if prefill is successful.</returns>
		protected override bool PreFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// Unlike the base PreFill this never returns false, so a null query still fills; fixed
			// collections are refilled with their predefined items first.
			foreach (IRepositoryItemCollection ric in repositoryTarget.Collections)
			{
				if(ric.IsFixed)
				{
					if (ric is AbstractRepositoryItemCollection)
					{
						AbstractRepositoryItemCollection aric = (AbstractRepositoryItemCollection)ric;
						aric.LoadPredefinedItems();
					}
				}
			}
			return true;
		}


		/// <summary>
		/// Fill()
		/// </summary>
		/// <exception cref="ArgumentNullException">Trying to fill into null repository</exception>
		/// <param name="query">Query to determine which items to fill</param>
		/// <param name="repositorySource">source repository to fill from, can be null</param>
		/// <param name="repositoryTarget">target repository to fill into</param>
		public override void Fill(IQuery query, IRepository repositorySource, IRepository repositoryTarget) 
		{
			if (repositoryTarget == null) 
			{
				throw new ArgumentNullException("repositoryTarget");
			}
			IRepository filteredMaster;
			// Only the filtering holds the lock; the filtered copy is then read without it.
			lock (this.masterLock)
			{
				filteredMaster = this.masterRepo.Filter(query);
			}
			foreach (IRepositoryItemCollection itemCollection in filteredMaster.Collections)
			{
				if(!itemCollection.IsFixed)
				{
					foreach (IGenericRepositoryItemCollection tgtColl in repositoryTarget.Collections)
					{
						// Items go to the first target collection of the exact same type;
						// collections in the target with no match are left as they are.
						if (itemCollection.ItemType == tgtColl.ItemType) 
						{
							foreach (IRepositoryItem item in itemCollection) 
							{
								// Items are cloned so that the target and the master never share
								// item instances.
								tgtColl.Add(((RepositoryItemCollectionBase)tgtColl).CloneItem(item));
							}
							break;
						}
					}
				}
			}
			// The target is marked as having no pending changes, so the items just loaded are not
			// sent back as adds.
			if (repositoryTarget is IRepositoryLoad) 
			{
				((IRepositoryLoad) repositoryTarget).AcceptChanges();
			}

			return;
		}

		/// <summary>
		/// Sets the current repository to represent the state of the information it stores.
		/// </summary>
		/// <param name="repositories">An array of repositories</param>
		/// <returns>True. Update succeeds.</returns>
		public override bool Update(IRepository[] repositories) 
		{
			if (repositories == null) 
			{
				throw new ArgumentNullException("repositories");
			}
			lock (this.masterLock) 
			{
				// Work off a copy of the master and write the changed copy
				// back to the master after all operations complete
				IRepository newMaster = ((RepositoryBase)masterRepo).DeepCopy();

				for (int i = 0; i < repositories.Length; i++) 
				{
					foreach (IRepositoryChange change in repositories[i].PendingChanges) 
					{
						this.ProcessChange(newMaster, change);
					}
				}
				if (newMaster is IRepositoryLoad) 
				{
					((IRepositoryLoad) newMaster).AcceptChanges();
				}

				this.masterRepo = newMaster;
			}
			// Caller repositories are cleared only after the master swap, and outside the lock; if
			// an exception was thrown earlier their changes stay pending.
			foreach (object rep in repositories) 
			{
				if (rep is IRepositoryLoad) 
				{
					((IRepositoryLoad) rep).AcceptChanges();
				}
			}
			return true;
		}

		/// <summary>
		/// Process the repository change
		/// </summary>
		/// <param name="newRepo">repository into which the change will be applied</param>
		/// <param name="change">change</param>
		protected virtual void ProcessChange(IRepository newRepo, IRepositoryChange change) 
		{
			// Only add, replace and remove changes are supported; any other kind stops the whole
			// batch.
			if (change is IAddItem) 
			{
				this.AddItem(newRepo, (IAddItem) change);
			}
			else if (change is IReplaceItem) 
			{
				this.ReplaceItem(newRepo, (IReplaceItem) change);
			}
			else if (change is IRemoveItem) 
			{
				this.RemoveItem(newRepo, (IRemoveItem) change);
			}
			else 
			{
				throw new InvalidOperationException("Unrecognized change type " + change.GetType().FullName);
			}
		}

		/// <summary>
		/// The first matching generic collection takes the item; a type with no generic collection
		/// makes the change fail.
		/// </summary>
		private void AddItem(IRepository newRepo, IAddItem addItem) 
		{
			//find the collection that best matches this addItem
			foreach (IRepositoryItemCollection collection in newRepo.Collections) 
			{
				if (collection.ItemType == addItem.Collection.ItemType) 
				{
					if (collection is IGenericRepositoryItemCollection) 
					{
						this.AddItem((IGenericRepositoryItemCollection) collection, addItem.Item);
						return;
					}
				}
			}
			throw new InvalidOperationException("Unrecognized change " + addItem.ToString());
		}

		/// <summary>
		/// Adds a repository item to a repository item collection
		/// </summary>
		/// <param name="collection">collection to which item will be added</param>
		/// <param name="item">repotisty item to be added</param>
		protected virtual void AddItem(IGenericRepositoryItemCollection collection, IRepositoryItem item) 
		{
			collection.Add(((RepositoryItemCollectionBase)collection).CloneItem(item));
		}

		/// <summary>
		/// Removes an item from the given repository
		/// </summary>
		/// <param name="newRepo">repotisotry in which this removal will take place</param>
		/// <param name="removeItem">item to be removed</param>
		private void RemoveItem(IRepository newRepo, IRemoveItem removeItem) 
		{
			foreach (IRepositoryItemCollection collection in newRepo.Collections) 
			{
				if (collection.ItemType == removeItem.Collection.ItemType) 
				{
					if (collection is IGenericRepositoryItemCollection) 
					{
						// Removing an item that is already gone is not an error; the return below
						// quietly accepts it.
						IRepositoryItem removedItem = ((IGenericRepositoryItemCollection)collection).Find(removeItem.Item.ID);
						if (removedItem != null) 
						{
							// Optimistic concurrency: the remove is refused if the stored item
							// changed after the caller read it.
							if (this.Compare(removedItem, removeItem.Item)) 
							{
								((IGenericRepositoryItemCollection)collection).Remove(removedItem);
								return;
							}
							throw new InvalidOperationException("Attempt to remove an item that had been modified since retrieval");
						}
						return;
					}
				}
			}
			throw new InvalidOperationException("Unrecognized change " + removeItem.ToString());
		}

		private bool Compare(IRepositoryItem masterOldItem, IRepositoryItem changeOldItem)
		{
			// Items without an audit timestamp always match, so they have no concurrency check;
			// audited items must have the same TimeLastChanged.
			return !(masterOldItem is IAuditedTimespanElement &&
				changeOldItem is IAuditedTimespanElement) ||
				((IAuditedTimespanElement)masterOldItem).TimeLastChanged == ((IAuditedTimespanElement)changeOldItem).TimeLastChanged;

		}

		private void ReplaceItem(IRepository newRepo, IReplaceItem replaceItem) 
		{
			foreach (IRepositoryItemCollection collection in newRepo.Collections) 
			{
				if (collection.ItemType == replaceItem.Collection.ItemType) 
				{
					if (collection is IGenericRepositoryItemCollection) 
					{
						// Unlike a remove, replacing an item that is already gone is an error.
						IRepositoryItem oldItem = collection.Find(replaceItem.PreviousItem.ID);
						if (oldItem == null) 
						{
							throw new InvalidOperationException("Item has already been deleted");
						}
						if (this.Compare(oldItem, replaceItem.PreviousItem)) 
						{
							if (replaceItem.NewItem is ITimespanElement) 
							{
								ITimespanElement newElement = (ITimespanElement) replaceItem.NewItem;
								// A new version whose lifetime is empty or negative, with begin at
								// or after end, is treated as a delete.
								if (newElement.LifetimeBegin >= newElement.LifetimeEnd) 
								{
									((IGenericRepositoryItemCollection)collection).Remove(oldItem);
									return;
								}
							}
							((IGenericRepositoryItemCollection)collection).Replace(oldItem, ((RepositoryItemCollectionBase)collection).CloneItem(replaceItem.NewItem));
							return;
						}
						throw new InvalidOperationException("Attempt to remove an item that had been modified since retrieval");
					}
				}
			}
			throw new InvalidOperationException("Unrecognized change " + replaceItem.ToString());
		}

		/// <summary>
		/// Gets the unique ID generator object.
		/// </summary>
		///<param name="type">Type to generate.</param> 
		/// <returns>IUniqueIDGenerator</returns>
		public override IUniqueIDGenerator GetUniqueIDGenerator(Type type) 	
		{
			// Returns null for any type that had no generator registered when the adapter was
			// built.
			return (IUniqueIDGenerator)this.uniqueIDGens[type.FullName];
		}

		/// <summary>
		/// Gets the Master repository.
		/// </summary>
		protected IRepository MasterRepository
		{
			get
			{
				return this.masterRepo;
			}
		}
	}
}
