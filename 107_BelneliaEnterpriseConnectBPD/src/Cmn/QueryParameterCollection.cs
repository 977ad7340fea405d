/*
 * Typed list of QueryParameter objects over CollectionBase's InnerList, casting each item on read.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Cmn
{
	public class QueryParameterCollection : CollectionBase 
	{
		/// <summary>
		/// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
		/// </summary>
		public QueryParameter this[ int idx ] 
		{
			get  
			{
				return (QueryParameter)InnerList[idx];
			}
			set  
			{
				InnerList[idx] = value;
			}
		}

		public int Add( QueryParameter value ) 
		{
			return( InnerList.Add( value ) );
		}
	}
}
