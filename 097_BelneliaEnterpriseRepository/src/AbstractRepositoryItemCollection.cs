namespace Belnelia.Enterprise.Repository
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Runtime.Serialization;

	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository.Query;

	/// <summary>
	/// The base of the repository's item collections: identity of the collection, the public
	/// Add/Load/Remove/Replace and query entry points, over the storage that derived classes provide.
	/// </summary>
	[Serializable]
	public abstract class AbstractRepositoryItemCollection : IGenericRepositoryItemCollection
	{
		protected AbstractRepositoryItemCollection()
		{
		}

		protected AbstractRepositoryItemCollection(SerializationInfo info, StreamingContext context)
		{
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		}

		#region identity of the collection

		public abstract int ID { get; }
		public abstract Guid Guid { get; }
		public abstract string Name { get; }
		public abstract Type ItemType { get; }
		public abstract int CollectionIdentifier { get; }
		public abstract IUniqueIdentityGenerator CollectionIdGenerator { get; }

		/// <summary>
		/// A fixed collection holds only its predefined items.
		/// </summary>
		public virtual bool IsFixed
		{
			get { return false; }
		}

		public override string ToString()
		{
			return Name;
		}

		#endregion

		#region items

		public abstract int Count { get; }

		/// <summary>
		/// Copies the items into an array, starting at index.
		/// </summary>
		public virtual void CopyTo(Array array, int index)
		{
			foreach (object item in this)
			{
				array.SetValue(item, index++);
			}
		}
		public abstract IEnumerator GetEnumerator();
		public abstract void Clear();
		public abstract IRepositoryItemBuilder CreateBuilder();
		public abstract IRepositoryItemCollectionAt At(DateTime time);
		public abstract void FillDataSet(DataSet dataSet, IQuery query);
		public abstract IRepositoryItem Find(int ID);
		public abstract IRepositoryItem Find(string name);
		public abstract IRepositoryItem Find(Guid guid);
		public abstract IRepositoryItem[] FindMultiple(string name);
		public abstract ValidationException[] Validate(IRepositoryItem item, int maxErrors);

		/// <summary>
		/// True for collections holding predefined items (IDs below 100000) that may not be changed.
		/// </summary>
		protected virtual bool SupportsPredefinedItems
		{
			get { return false; }
		}

		/// <summary>
		/// Adds the items every repository of this kind holds; none by default.
		/// </summary>
		public virtual void LoadPredefinedItems()
		{
		}

		/// <summary>
		/// Adds a new item; the change is logged with the repository.
		/// </summary>
		public virtual void Add(IRepositoryItem item)
		{
			AddItem(item, false);
		}

		/// <summary>
		/// Adds an item read from the store; nothing is logged.
		/// </summary>
		public virtual void Load(IRepositoryItem item)
		{
			AddItem(item, true);
		}

		public virtual void Remove(IRepositoryItem item)
		{
			RemoveItem(item);
		}

		public virtual void Replace(IRepositoryItem origItem, IRepositoryItem newItem)
		{
			ReplaceItem(origItem, newItem);
		}

		protected abstract void AddItem(IRepositoryItem item, bool loading);
		protected abstract void RemoveItem(IRepositoryItem item);
		protected abstract void ReplaceItem(IRepositoryItem origItem, IRepositoryItem newItem);

		#endregion

		#region queries

		/// <summary>
		/// True when this collection answers queries of queryType for items of resultType.
		/// </summary>
		public virtual bool CanProcess(Type queryType, Type resultType)
		{
			return resultType.IsAssignableFrom(ItemType) || ItemType.IsAssignableFrom(resultType);
		}

		/// <summary>
		/// Finds the single item a query names: an ID, Guid or name identifier, or a text query.
		/// </summary>
		public virtual IRepositoryItem Find(IQuery query)
		{
			IRepositoryItem[] items = FindMultiple(query);
			if (items.Length > 1)
			{
				throw new MultipleMatchException(query);
			}
			return items.Length == 0 ? null : items[0];
		}

		/// <summary>
		/// Finds every item a query selects.
		/// </summary>
		public virtual IRepositoryItem[] FindMultiple(IQuery query)
		{
			if (query == null)
			{
				throw new ArgumentNullException("query");
			}
			if (query is ITextQuery)
			{
				query = TranslateTextQuery((ITextQuery)query);
			}
			if (query is IIdentifierID)
			{
				IIdentifierID id = (IIdentifierID)query;
				return Single(IsComponentID(id.ComponentID) || id.ComponentID == 0 ? Find(id.InstanceID) : null);
			}
			if (query is ITypeQualifiedIdentifier)
			{
				return Single(Find(((ITypeQualifiedIdentifier)query).ID));
			}
			if (query is ITypeQualifiedGuid)
			{
				return Single(Find(((ITypeQualifiedGuid)query).Guid));
			}
			if (query is ITypeQualifiedName)
			{
				return Single(Find(((ITypeQualifiedName)query).Name));
			}
			if (query is IRepositoryItemQuery && ((IRepositoryItemQuery)query).CanMatch(this))
			{
				ArrayList found = new ArrayList();
				foreach (IRepositoryItem item in this)
				{
					if (((IRepositoryItemQuery)query).IsMatch(item))
					{
						found.Add(item);
					}
				}
				return (IRepositoryItem[])found.ToArray(typeof(IRepositoryItem));
			}
			throw new QueryNotSupportedException(query);
		}

		private static IRepositoryItem[] Single(IRepositoryItem item)
		{
			return item == null ? new IRepositoryItem[0] : new IRepositoryItem[] { item };
		}

		/// <summary>
		/// True when componentID names this collection's component.
		/// </summary>
		protected abstract bool IsComponentID(int componentID);

		/// <summary>
		/// Turns a text query into the query that this collection evaluates.
		/// </summary>
		protected abstract IQuery TranslateTextQuery(ITextQuery itemQuery);

		#endregion
	}
}
