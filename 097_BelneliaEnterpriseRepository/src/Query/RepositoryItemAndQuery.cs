/*
 * Combines member item queries so that an item matches only when every member matches it, and a
 * collection is accepted only when every member accepts it. Both checks stop at the first member
 * that answers false. The members are held in a private array that the instance never changes
 * after construction, and MemberQueries hands out a copy of it. Serialization writes and reads the
 * same two keys.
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
	/// RepositoryItemAndQuery defines an "and" collection of RepositoryItemQueries.
	/// All of the member queries must be matched against items in a RepositoryItemCollection.
	/// </summary>
	[Serializable]
	public class RepositoryItemAndQuery : IAndQuery, IRepositoryItemQuery
	{
		private readonly IRepositoryItemQuery[] queries;
		private readonly string queryDescription;

		/// <summary>
		/// Copies the caller's array, so later changes to it do not affect this query. The foreach
		/// casts each element to IRepositoryItemQuery, and an element that does not implement it
		/// throws InvalidCastException.
		/// </summary>
		public RepositoryItemAndQuery(string queryDescription, IQuery[] queries)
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
		protected RepositoryItemAndQuery( SerializationInfo info, StreamingContext context ) 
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
        /// With no members the loop never runs and the result is true, so an empty "and" matches
        /// every item.
        /// </summary>
        public bool IsMatch(IRepositoryItem item)
		{
			foreach (IRepositoryItemQuery query in queries)
			{
				if (! query.IsMatch( item ))
					return false;
			}
			return true;
		}

        public bool CanMatch(IRepositoryItemCollection collection)
		{
			foreach (IRepositoryItemQuery query in queries)
			{
				if (! query.CanMatch( collection ))
					return false;
			}
			return true;
		}
		#endregion
		#region IDescribedQuery
		public String QueryDescription 
		{
			get { return queryDescription; }
		}
		#endregion
		#region IAndQuery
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
