/*
 * Typed list of StandardLogMessageParameter objects, held in insertion order in CollectionBase's
 * InnerList.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Cmn
{
	public class StandardLogMessageParameterCollection : CollectionBase 
	{
		/// <summary>
		/// The getter cast fails if another type entered through the untyped IList.
		/// </summary>
		public StandardLogMessageParameter this[ int idx ] 
		{
			get  
			{
				return (StandardLogMessageParameter)InnerList[idx];
			}
			set  
			{
				InnerList[idx] = value;
			}
		}

		public int Add( StandardLogMessageParameter value ) 
		{
			return( InnerList.Add( value ) );
		}
	}
}
