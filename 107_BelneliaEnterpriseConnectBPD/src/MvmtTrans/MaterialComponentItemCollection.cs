using System;
using System.Collections;  
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans
{
	/// <summary>
	/// Collection of MaterialComponentItem.
	/// </summary>
	/// <remarks>
	/// Serializable collection class for MaterialComponentItems
	/// </remarks>
	public class MaterialComponentItemCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// MaterialComponentItemCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		/// <returns>Returns a MaterialComponentItem</returns>
		public MaterialComponentItem this[int idx]
		{
			get
			{
				// A null entry is returned as null; an idx outside 0..Count-1 throws.
				return (MaterialComponentItem) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add MaterialComponentItem to the collection.
		/// </summary>
		/// <param name="value">Value for the new MaterialComponentItem.</param>
		public int Add(MaterialComponentItem value)
		{
			// With two items present this returns 2; null and duplicates are stored as given.
			return InnerList.Add(value);
		}
	}
}
