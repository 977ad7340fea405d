/*
 * Wraps a category so that it is tested against an item's state at one fixed time. IsMatch reduces
 * a timespan element to its snapshot at that time before asking the category. CanMatch passes
 * through to the category only when the category is itself a repository item query. Instances
 * serialize the category and the time, compare by both, and rebuild the query view on
 * deserialization.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository.Query;
using log4net;
using System;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Repository
{
	[Serializable]
	public class CategoryMemberAtQuery : IRepositoryItemQuery, ICategoryMemberAtQuery, ISerializable
	{		
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CategoryMemberAtQuery));

		private readonly ICategory category; 
		private readonly IRepositoryItemQuery repoItemQuery;
		private readonly DateTime atTime;

		public CategoryMemberAtQuery(ICategory category, DateTime time)
		{
			if (category == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", 
										 new ArgumentNullException("category"));
			}

			this.category = category;
			atTime = time;

			// Held separately so CanMatch can delegate without a type test on each call; it stays
			// null when the category is not a query.
			if (category is IRepositoryItemQuery)
			{
				repoItemQuery = category as IRepositoryItemQuery;
			}
		}

		#region ISerializable support

		protected CategoryMemberAtQuery(SerializationInfo info, StreamingContext context)
		{
			category = (ICategory)info.GetValue("category", typeof(ICategory));
			// The query view is not serialized; it is recomputed here from the restored category.
			if (category is IRepositoryItemQuery)
			{
				repoItemQuery = category as IRepositoryItemQuery;
			}
			atTime = (DateTime)info.GetValue("atTime", typeof(DateTime));
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, 
			Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("category", category);
			info.AddValue("atTime", atTime);
		}

		#endregion ISerializable support

		#region ICategoryMemberAtQuery Members

		public DateTime AtTime  
		{
			get
			{
				return atTime;
			}
		}

		public ICategory Category 
		{
			get
			{
				return category;
			}
		}

		#endregion

		#region IRepositoryItemQuery members

		public bool IsMatch(IRepositoryItem item)
		{
			if (item is ITimespanElement)
			{
				ITimespanElement snap = ((ITimespanElement)item).At(atTime);
				if (snap != null)
				{
					return category.IsMatch(snap);
				}
				// An element whose At returns null for atTime does not match, and the category is
				// not consulted.
				return false;
			}
			return category.IsMatch(item);
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			if (repoItemQuery == null)
			{
				// Without a query view there is nothing to narrow by collection, so every
				// collection is treated as a possible match.
				return true;
			}
			return repoItemQuery.CanMatch(collection);
		}

		#endregion IRepositoryItemQuery members

		#region Override for Object methods

		public override int GetHashCode()
		{
			// Standard 17/37 combination of the category's and the time's hashes, consistent with
			// Equals comparing the same two values.
			int hash = 17;
			hash = 37*hash + category.GetHashCode();
			hash = 37*hash + atTime.GetHashCode();
			return hash;
		}

		public override bool Equals(object other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			CategoryMemberAtQuery castOther = other as CategoryMemberAtQuery;
			if (castOther != null)
			{
				if (!castOther.Category.Equals(category))
				{
					return false;
				}
				if (!castOther.AtTime.Equals(atTime))
				{
					return false;
				}
				return true;
			}

			return false;
		}
		#endregion Override for Object methods
	}
}
