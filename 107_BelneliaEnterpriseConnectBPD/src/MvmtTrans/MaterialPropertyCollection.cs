using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans
{
	/// <summary>
	/// Collection of MaterialProperty.
	/// </summary>
	public class MaterialPropertyCollection : System.Collections.CollectionBase
	{

		/// <summary>
		/// MaterialPropertyCollection Idx
		/// </summary>
		public MaterialProperty this[int idx]
		{
			get
			{
				return (MaterialProperty) InnerList[idx];
			}
			set
			{
				// Replaces only an existing slot; idx equal to Count throws instead of appending.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add MaterialProperty to the collection.
		/// </summary>
		/// <param name="value">Value for the new MaterialProperty.</param>
		public int Add(MaterialProperty value)
		{
			// Bypasses the OnInsert hook; returns the old Count as the new index.
			return InnerList.Add(value);
		}
	}
}
