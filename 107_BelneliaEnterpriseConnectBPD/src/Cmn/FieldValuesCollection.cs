/*
 * Typed list of FieldValues built on CollectionBase, storing items in its untyped InnerList.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Cmn
{
	public class FieldValuesCollection : CollectionBase
	{
		public FieldValues this[ int idx ] 
		{
			get  
			{
				return (FieldValues)InnerList[idx];
			}
			set  
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Returns the new item's zero-based index.
		/// </summary>
		public int Add( FieldValues value ) 
		{
			return( InnerList.Add( value ) );
		}
	}
}
