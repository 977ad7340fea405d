using System;
using System.Collections;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// The translation of a compound text query: its member queries joined by Or (any), or else
	/// all of them, over the items of the applicable types (any item when none is given).
	/// </summary>
	[Serializable]
	public class ComplexQuery : IRepositoryItemQuery
	{
		private readonly Type[] applicableTypes;
		private readonly QueryTypes queryType;
		private readonly IQuery[] queries;

		public ComplexQuery(Type[] applicableTypes, QueryTypes queryType, IQuery[] queries)
		{
			this.applicableTypes = applicableTypes ?? new Type[0];
			this.queryType = queryType;
			this.queries = queries ?? new IQuery[0];
		}

		public Type[] ApplicableTypes
		{
			get { return applicableTypes; }
		}

		public QueryTypes QueryType
		{
			get { return queryType; }
		}

		public IQuery[] Queries
		{
			get { return queries; }
		}

		public bool IsMatch(IRepositoryItem item)
		{
			if (!IsApplicable(item.GetType()))
			{
				return false;
			}
			bool any = queryType == QueryTypes.Or;
			foreach (IQuery query in queries)
			{
				IRepositoryItemQuery itemQuery = query as IRepositoryItemQuery;
				bool match = itemQuery != null && itemQuery.IsMatch(item);
				if (any && match) return true;
				if (!any && !match) return false;
			}
			return !any;
		}

		public bool CanMatch(IRepositoryItemCollection collection)
		{
			return IsApplicable(collection.ItemType);
		}

		private bool IsApplicable(Type type)
		{
			if (applicableTypes.Length == 0) return true;
			foreach (Type applicable in applicableTypes)
			{
				if (applicable.IsAssignableFrom(type) || type.IsAssignableFrom(applicable)) return true;
			}
			return false;
		}
	}
}
