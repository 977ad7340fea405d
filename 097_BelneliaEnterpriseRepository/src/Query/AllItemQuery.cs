using System;
using System.Collections;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// Matches every item of every collection.
	/// </summary>
	[Serializable]
	public class AllItemQuery : IRepositoryItemQuery, IAllItemQuery
	{
		private static readonly AllItemQuery instance = new AllItemQuery();

		public static AllItemQuery CreateQuery()
		{
			return instance;
		}

		private AllItemQuery()
		{
		}

		public bool IsMatch(IRepositoryItem item)
		{
			return true;
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			return true;
		}
	}
}
