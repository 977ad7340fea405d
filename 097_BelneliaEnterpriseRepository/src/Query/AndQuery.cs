using System;
using System.Collections;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// All of its member queries, handed as they are to whatever processes them.
	/// </summary>
	[Serializable]
	public class AndQuery : IAndQuery
	{
		private readonly IQuery[] queries;
		private readonly string queryDescription;

		public AndQuery(string queryDescription, IQuery[] queries)
		{
			this.queryDescription = queryDescription;
			this.queries = (IQuery[])queries.Clone();
		}

		public string QueryDescription
		{
			get { return queryDescription; }
		}

		public ICollection MemberQueries
		{
			get { return (IQuery[])queries.Clone(); }
		}
	}
}
