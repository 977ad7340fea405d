using System;
using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans
{
	/// <summary>
	/// Collection of MaterialTransactionPeriod.
	/// </summary>
	/// <remarks>
	/// Serializable collection class for MaterialTransactionPeriods
	/// </remarks>
	public class MaterialTransactionPeriodCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// MaterialTransactionPeriodCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		/// <returns>Returns a MaterialTransactionPeriod</returns>
		public MaterialTransactionPeriod this[int idx]
		{
			get
			{
				// Valid idx is 0 through Count - 1; anything else throws
				// ArgumentOutOfRangeException.
				return (MaterialTransactionPeriod) InnerList[idx];
			}
			set
			{
				// Overwrites in place; the list does not grow, so new periods go through Add.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add MaterialTransactionPeriod to the collection.
		/// </summary>
		/// <param name="value">Value for the new MaterialTransactionPeriod.</param>
		public int Add(MaterialTransactionPeriod value)
		{
			return InnerList.Add(value);
		}
	}
}
