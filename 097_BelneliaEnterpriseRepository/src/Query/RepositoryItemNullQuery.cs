/*
 * Never matches any item and never accepts any collection, so it always yields an empty result. A
 * single shared instance is handed out by CreateQuery, and since the query holds no state, its
 * serialization writes and reads nothing.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Repository.Query
{
	/// <summary>
	/// NullQuery retrieves empty result sets
	/// </summary>
	[Serializable]
	// This returns no matches
	public class RepositoryItemNullQuery : IRepositoryItemQuery, INullQuery
	{
		/// <summary>
		/// Shared by every CreateQuery call; the private constructor keeps other code from making
		/// more instances.
		/// </summary>
		private static readonly RepositoryItemNullQuery instance = new RepositoryItemNullQuery();
		
		public static RepositoryItemNullQuery CreateQuery()
		{
			return instance; 
		}
		
		private RepositoryItemNullQuery() 
		{
		}
		
		/// <summary>
		/// Deserialization builds a new object through this constructor, so the copy is not the
		/// same reference as the shared instance.
		/// </summary>
		protected RepositoryItemNullQuery( SerializationInfo info, StreamingContext context ) 
		{
		}
		// ISerializable members

		[ SecurityPermission(SecurityAction.Demand, SerializationFormatter=true) ]
		public void GetObjectData( SerializationInfo info, StreamingContext context ) 
		{
		}

		#region IRepositoryItemQuery
        public bool IsMatch(IRepositoryItem item)
		{ 
			return false; 
		}

        public bool CanMatch(IRepositoryItemCollection collection)
		{ 
			return false; 
		}
		#endregion
    }

}
