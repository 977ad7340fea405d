/*
 * Keeps CaseProperty objects in the base class's untyped inner list, with typed access by position
 * and appending.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Common
{	
	/// <summary>
	/// A collection of CaseProperties.
	/// </summary>
	public class CasePropertyCollection : System.Collections.CollectionBase
	{
	    public CaseProperty this[int idx]
	    {
	       // The stored item is cast back to CaseProperty when it is read.
	       get { return (CaseProperty) InnerList[idx]; }
	       set { InnerList[idx] = value; }
	    }
		
		public int Add( CaseProperty value )
		{
			return InnerList.Add(value);
		}
	}
}
