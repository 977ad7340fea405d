/*
 * Stores Period objects in insertion order, with typed reads and writes by position over the
 * untyped inner list.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Common
{	
	/// <summary>
	/// A collection of Periods.
	/// </summary>
	public class PeriodCollection : System.Collections.CollectionBase
	{
	    /// <summary>
	    /// An index outside 0 to Count-1 throws.
	    /// </summary>
	    public Period this[int idx]
	    {
	       get { return (Period) InnerList[idx]; }
	       set { InnerList[idx] = value; }
	    }
		
		public int Add( Period value )
		{
			return InnerList.Add(value);
		}
	}
}
