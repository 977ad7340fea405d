using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans
{
	/// <summary>
	/// Collection of MovementTransactionItem.
	/// </summary>
	/// <remarks>
	/// Serializable class for MovementTransactionItems
	/// </remarks>
	public class MovementTransactionItemCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// MovementTransactionItemCollection Idx
		/// </summary>
		/// <param name="idx">Index</param>
		/// <returns>Returns a MovementTransactionItem</returns>
		public MovementTransactionItem this[int idx]
		{
			get
			{
				return (MovementTransactionItem) InnerList[idx];
			}
			set
			{
				// Direct InnerList access means CollectionBase OnSet and OnValidate overrides
				// would not run here.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add MovementTransactionItem to the collection.
		/// </summary>
		/// <param name="value">Value for the new MovementTransactionItem.</param>
		public int Add(MovementTransactionItem value)
		{
			// Returns the zero-based position, the previous Count; duplicate items are not
			// rejected.
			return InnerList.Add(value);
		}
	}
}
