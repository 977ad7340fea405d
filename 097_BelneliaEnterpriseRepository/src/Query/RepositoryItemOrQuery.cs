/*
 * Combines member item queries so that an item matches when any member matches it, and a
 * collection is accepted when any member accepts it. Both checks stop at the first member that
 * answers true. The members are held in a private array that the instance never changes after
 * construction, and MemberQueries hands out a copy of it. Serialization writes and reads the same
 * two keys.
 */
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// RepositoryItemOrQuery defines an "or" collection of RepositoryItemQueries.
	/// Any of the member queries must be matched against items in a RepositoryItemCollection.
	/// </summary>
	[Serializable]
	public class RepositoryItemOrQuery : IOrQuery, IRepositoryItemQuery
	{
		private readonly IRepositoryItemQuery[] queries;
		private readonly string queryDescription;

		/// <summary>
		/// Copies the caller's array, so later changes to it do not affect this query. The foreach
		/// casts each element to IRepositoryItemQuery, and an element that does not implement it
		/// throws InvalidCastException.
		/// </summary>
		public RepositoryItemOrQuery(string queryDescription, IQuery[] queries)
		{
			this.queries = new IRepositoryItemQuery[queries.Length];
			int ndx = 0;
			foreach (IRepositoryItemQuery query in queries)
			{
				this.queries[ndx++] = query;
			}
			this.queryDescription = queryDescription;
		}
		
		/// <summary>
		/// Uses the same keys that GetObjectData writes.
		/// </summary>
		protected RepositoryItemOrQuery( SerializationInfo info, StreamingContext context ) 
		{
			queries = (IRepositoryItemQuery[])info.GetValue( "memberQueries", typeof(IRepositoryItemQuery[]) );
			queryDescription = info.GetString( "queryDescription" );
		}
		// ISerializable members

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue( "memberQueries", queries );
			info.AddValue( "queryDescription", queryDescription );
		}

		#region IRepositoryItemQuery
        /// <summary>
        /// With no members the loop never runs and the result is false, so an empty "or" matches
        /// nothing.
        /// </summary>
        public bool IsMatch(IRepositoryItem item)
		{
			foreach (IRepositoryItemQuery query in queries)
			{
				if (query.IsMatch( item ))
					return true;
			}
			return false;
		}

        public bool CanMatch(IRepositoryItemCollection collection)
		{
			foreach (IRepositoryItemQuery query in queries)
			{
				if (query.CanMatch( collection ))
					return true;
			}
			return false;
		}
		#endregion
		#region IDescribedQuery
		public String QueryDescription 
		{
			get { return queryDescription; }
		}
		#endregion
		#region IOrQuery
		/// <summary>
		/// Returns a new IQuery array on each call, so a caller that changes the result cannot
		/// change this query's members.
		/// </summary>
		public ICollection MemberQueries 
		{
			get { IQuery[] queryList = new IQuery[queries.Length];
				queries.CopyTo( queryList, 0 );
				return queryList;
			}
		}
		#endregion
	}
}
