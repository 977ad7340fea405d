/*
 * Typed list of StandardLogLineItem entries held in CollectionBase's InnerList.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Cmn
{
	public class StandardLogLineItemCollection : CollectionBase
	{
		public StandardLogLineItem this[ int idx ] 
		{
			get  
			{
				return (StandardLogLineItem)InnerList[idx];
			}
			set  
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Returns the appended item's index, 0 for the first.
		/// </summary>
		public int Add( StandardLogLineItem value ) 
		{
			return( InnerList.Add( value ) );
		}
	}
}
