using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPerf
{
	/// <summary>
	/// Collection of MaterialConsumedActualProperty.
	/// </summary>
	/// <remarks>
	/// Serializable collection class for MaterialConsumedActualPropertys
	/// </remarks>
	public class MaterialConsumedActualPropertyCollection : CollectionBase
	{
		/// <summary>
		/// MaterialConsumedActualPropertyCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		public MaterialConsumedActualProperty this[int idx]
		{
			get
			{
				// The cast of a null slot yields null; an out-of-range idx throws
				// ArgumentOutOfRangeException.
				return (MaterialConsumedActualProperty) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add MaterialConsumedActualProperty to the collection.
		/// </summary>
		/// <param name="value">Value for the new MaterialConsumedActualProperty.</param>
		public int Add(MaterialConsumedActualProperty value)
		{
			// Appends and returns the new index, 0 for the first item; duplicates are kept.
			return InnerList.Add(value);
		}
	}
}
