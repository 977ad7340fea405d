using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPerf
{
	/// <summary>
	/// Collection of ConsumableActualProperty.
	/// </summary>
	/// <remarks>
	/// Serializable collection class for ConsumableActualPropertys
	/// </remarks>
	public class ConsumableActualPropertyCollection : CollectionBase
	{
		/// <summary>
		/// ConsumableActualPropertyCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		/// <returns>Returns a ConsumableActualProperty</returns>
		public ConsumableActualProperty this[int idx]
		{
			get
			{
				return (ConsumableActualProperty) InnerList[idx];
			}
			set
			{
				// Writing InnerList directly bypasses the OnSet and OnValidate hooks of
				// CollectionBase.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add ConsumableActualProperty to the collection.
		/// </summary>
		/// <param name="value">Value for the new ConsumableActualProperty.</param>
		public int Add(ConsumableActualProperty value)
		{
			// Null is accepted; the returned index equals Count before the call.
			return InnerList.Add(value);
		}
	}
}
