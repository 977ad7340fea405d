/*
 * Holds Value objects in a list and casts them back to Value when they are read by position.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Common
{	
	/// <summary>
	/// A collection of Values.
	/// </summary>
	public class ValueCollection : System.Collections.CollectionBase
	{
	    public Value this[int idx]
	    {
	       get { return (Value) InnerList[idx]; }
	       set { InnerList[idx] = value; }
	    }
		
		/// <summary>
		/// Appends at the end, so with three items present the new one gets index 3.
		/// </summary>
		public int Add( Value value )
		{
			return InnerList.Add(value);
		}
	}
}
