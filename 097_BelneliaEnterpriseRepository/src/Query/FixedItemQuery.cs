using System;
using System.Collections;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// Matches the predefined items, those delivered with the product: their IDs lie below 100000.
	/// </summary>
	[Serializable]
	public class FixedItemQuery : IRepositoryItemQuery, IFixedItemQuery
	{
		private const int FirstUserItemID = 100000;
		private static readonly FixedItemQuery instance = new FixedItemQuery();

		public static FixedItemQuery CreateQuery()
		{
			return instance;
		}

		private FixedItemQuery()
		{
		}

		public bool IsMatch(IRepositoryItem item)
		{
			return item != null && item.ID > 0 && item.ID < FirstUserItemID;
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			return true;
		}
	}
}
