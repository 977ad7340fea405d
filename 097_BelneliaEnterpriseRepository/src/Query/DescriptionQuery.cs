using System;
using System.Collections;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// Matches the described items of ItemType whose description is Description.
	/// </summary>
	[Serializable]
	public class DescriptionQuery : IRepositoryItemQuery, IDescriptionQuery, IDescribedQuery
	{
		private readonly string description;
		private readonly Type itemType;
		private readonly string queryDescription;

		public static DescriptionQuery CreateQuery(string description, Type itemType, string queryDescription)
		{
			return new DescriptionQuery(description, itemType, queryDescription);
		}

		protected DescriptionQuery(string description, Type itemType, string queryDescription)
		{
			this.description = description;
			this.itemType = itemType;
			this.queryDescription = queryDescription;
		}

		public string Description
		{
			get { return description; }
		}

		public Type ItemType
		{
			get { return itemType; }
		}

		public string QueryDescription
		{
			get { return queryDescription; }
		}

		public bool IsMatch(IRepositoryItem item)
		{
			return item is IDescribedItem && (itemType == null || itemType.IsInstanceOfType(item))
				&& ((IDescribedItem)item).Description == description;
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			return itemType == null || itemType.IsAssignableFrom(collection.ItemType) || collection.ItemType.IsAssignableFrom(itemType);
		}
	}
}
