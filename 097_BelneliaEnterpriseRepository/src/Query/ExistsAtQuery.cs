using System;
using System.Collections;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// Matches the items that exist at AtTime: items without a timeline always, timespan
	/// elements when their timeline has an element at that time.
	/// </summary>
	[Serializable]
	public class ExistsAtQuery : IRepositoryItemQuery, IExistsAtQuery, IDescribedQuery
	{
		private readonly string queryDescription;
		private readonly DateTime atTime;

		public ExistsAtQuery(string queryDescription, DateTime atTime)
		{
			this.queryDescription = queryDescription;
			this.atTime = atTime;
		}

		public DateTime AtTime
		{
			get { return atTime; }
		}

		public string QueryDescription
		{
			get { return queryDescription; }
		}

		public bool IsMatch(IRepositoryItem item)
		{
			ITimespanElement element = item as ITimespanElement;
			return element == null ? item != null : element.At(atTime) != null;
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			return true;
		}
	}
}
