/*
 * Holds the filter settings for a changed-items query: a time window, a changing user and version
 * ID, a name filter, and lists of item types, categories and type-qualified item queries.
 * ChangedItemsInformationBuilder reads the name filter, categories, item types and item queries to
 * select items.
 */
using System;
using System.Collections;

namespace Belnelia.Enterprise.Repository
{
	public class ChangedItemQuery : IChangedItemQuery
	{
		/// <summary>
		/// The defaults span the full DateTime range, use 0 for user and version, and set an empty
		/// name filter.
		/// </summary>
		private DateTime changedAfter = DateTime.MinValue;
		private DateTime changedBefore = DateTime.MaxValue;
		private int changedBy = 0;
		private int versionID = 0;
		private ArrayList itemTypes = new ArrayList();
		private string nameFilter = string.Empty;
		private ArrayList categoryList = new ArrayList();
		private ArrayList itemQueries = new ArrayList();
		
		public ChangedItemQuery()
		{}

		public ChangedItemQuery(Type[] itemTypes, DateTime changedAfter, DateTime changedBefore, 
			int changedBy, int versionID, string nameFilter, ICategory[] categories,
			ITypeQualifiedQuery[] itemQueries)
		{
			// Null arrays are allowed and null entries are skipped, so the lists built here hold
			// no nulls; the Add methods below do not apply this filter.
			if (itemTypes != null)
			{
				foreach(Type t in itemTypes)
				{
					if (t != null)
					{
						this.itemTypes.Add(t);
					}
				}
			}
			this.changedAfter = changedAfter;
			this.changedBefore = changedBefore;
			this.changedBy = changedBy;
			this.versionID = versionID;
			// Unlike the lists, the name filter is stored as given, including null.
			this.nameFilter = nameFilter;
			if (categories != null)
			{
				foreach(ICategory c in categories)
				{
					if (c != null)
					{
						this.categoryList.Add(c);
					}
				}
			}
			if (itemQueries != null)
			{
				foreach(ITypeQualifiedQuery q in itemQueries)
				{
					if (q != null)
					{
						this.itemQueries.Add(q);
					}
				}
			}
		}

		#region IChangedItemQuery Members
		public DateTime ChangedAfter
		{
			get
			{
				return changedAfter;
			}
			set
			{
				changedAfter = value;
			}
		}

		public DateTime ChangedBefore
		{
			get
			{
				return changedBefore;
			}
			set
			{
				changedBefore = value;
			}
		}

		public int ChangedBy
		{
			get
			{
				return changedBy;
			}
			set
			{
				changedBy = value;
			}
		}

		public int VersionID
		{
			get
			{
				return versionID;
			}
			set
			{
				versionID = value;
			}
		}

		public void AddCategory(ICategory category)
		{
			categoryList.Add(category);
		}

		public ICategory[] Categories
		{
			get
			{
				// Each array property returns a new typed copy in insertion order.
				return (ICategory[])this.categoryList.ToArray(typeof(ICategory));
			}
		}

		public string NameFilter
		{
			get
			{
				return this.nameFilter;
			}
			set
			{
				this.nameFilter = value;
			}
		}

		public void AddItemQuery(ITypeQualifiedQuery query)
		{
			this.itemQueries.Add(query);
		}

		public ITypeQualifiedQuery[] ItemQueries
		{
			get
			{
				return (ITypeQualifiedQuery[])this.itemQueries.ToArray(typeof(ITypeQualifiedQuery));
			}
		}

		public void AddItemType(Type type)
		{
			this.itemTypes.Add(type);
		}

		public System.Type[] ItemTypes
		{
			get
			{
				return (Type[])this.itemTypes.ToArray(typeof(Type));
			}
		}
		#endregion
	}
}
