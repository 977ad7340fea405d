using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold supply demand requested period instances.
	/// </summary>
	public class SupplyDemandRequestedPeriodCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SupplyDemandRequestedPeriodCollection"/>.
		/// </summary>
		public SupplyDemandRequestedPeriodCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public SupplyDemandRequestedPeriod this[int idx]
		{
			get
			{
				return (SupplyDemandRequestedPeriod) InnerList[idx];
			}
			set
			{
				// Writes straight to InnerList, so the CollectionBase OnSet and OnValidate hooks
				// are not called.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="SupplyDemandRequestedPeriod"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(SupplyDemandRequestedPeriod value)
		{
			// Index of the new entry equals the Count before the add.
			return InnerList.Add(value);
		}
	}
}
