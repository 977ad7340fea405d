using System;
using System.Collections; 
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans
{
	/// <summary>
	/// Collection of MaterialCompositionItem.
	/// </summary>
	/// <remarks>
	/// Serializable collection class for MaterialCompositionItems
	/// </remarks>
	public class MaterialCompositionItemCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// MaterialCompositionItemCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		/// <returns>Returns a MaterialCompositionItem</returns>
		public MaterialCompositionItem this[int idx]
		{
			get
			{
				// Index range is 0 to Count - 1; outside it ArgumentOutOfRangeException is thrown.
				return (MaterialCompositionItem) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add MaterialCompositionItem to the collection.
		/// </summary>
		/// <param name="value">Value for the new MaterialCompositionItem.</param>
		public int Add(MaterialCompositionItem value)
		{
			// Returns the index just taken, equal to Count before adding; null and duplicates are
			// kept without checks.
			return InnerList.Add(value);
		}
	}
}
