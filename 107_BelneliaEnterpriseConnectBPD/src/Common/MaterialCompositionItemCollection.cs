/*
 * Holds MaterialCompositionItem objects in the base class's inner list, with typed indexed access
 * and appending.
 */
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Common
{	
	/// <summary>
	/// A collection of MaterialCompositionItems.
	/// </summary>
	public class MaterialCompositionItemCollection : System.Collections.CollectionBase
	{
	    public MaterialCompositionItem this[int idx]
	    {
	       get { return (MaterialCompositionItem) InnerList[idx]; }
	       set { InnerList[idx] = value; }
	    }
		
		/// <summary>
		/// Returns the zero-based position the item was stored at, and null is accepted.
		/// </summary>
		public int Add( MaterialCompositionItem value )
		{
			return InnerList.Add(value);
		}
	}
}
