using System;
using System.Collections;  

namespace Belnelia.EnterpriseConnect.BPD.PrdPerf
{
	/// <summary>
	/// Collection of MaterialProducedActualProperty.
	/// </summary>
	/// <remarks>
	/// Serializable collection class for MaterialProducedActualPropertys
	/// </remarks>
	public class MaterialProducedActualPropertyCollection : CollectionBase
	{
		/// <summary>
		/// MaterialProducedActualPropertyCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		public MaterialProducedActualProperty this[int idx]
		{
			get
			{
				return (MaterialProducedActualProperty) InnerList[idx];
			}
			set
			{
				// Replaces an existing slot only; idx equal to Count throws rather than appending.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add MaterialProducedActualProperty to the collection.
		/// </summary>
		/// <param name="value">Value for the new MaterialProducedActualProperty.</param>
		public int Add(MaterialProducedActualProperty value)
		{
			// Going through InnerList skips the CollectionBase OnInsert and OnValidate hooks.
			return InnerList.Add(value);
		}
	}
}
