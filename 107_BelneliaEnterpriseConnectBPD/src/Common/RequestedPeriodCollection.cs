/*
 * Keeps RequestedPeriod objects in insertion order behind a typed indexer and Add.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Common
{	
	/// <summary>
	/// A collection of requestedPeriods.
	/// </summary>
	public class RequestedPeriodCollection : System.Collections.CollectionBase
	{
	    public RequestedPeriod this[int idx]
	    {
	       get { return (RequestedPeriod) InnerList[idx]; }
	       // Writing through InnerList skips the base class's OnSet and OnValidate hooks.
	       set { InnerList[idx] = value; }
	    }
		
		public int Add( RequestedPeriod value )
		{
			return InnerList.Add(value);
		}
	}
}
