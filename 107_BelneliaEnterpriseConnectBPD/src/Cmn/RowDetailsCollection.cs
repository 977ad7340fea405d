/*
 * Typed list of RowDetails over CollectionBase; writes go straight to InnerList, skipping the
 * OnInsert and OnSet hooks.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Cmn
{
	public class RowDetailsCollection : CollectionBase
	{
		public RowDetails this[ int idx ] 
		{
			get  
			{
				return (RowDetails)InnerList[idx];
			}
			set  
			{
				InnerList[idx] = value;
			}
		}

		public int Add( RowDetails value ) 
		{
			return( InnerList.Add( value ) );
		}
	}
}
