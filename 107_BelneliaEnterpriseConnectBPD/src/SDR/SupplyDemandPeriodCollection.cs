using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold supply demand period instances.
	/// </summary>
	public class SupplyDemandPeriodCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SupplyDemandPeriodCollection"/>.
		/// </summary>
		public SupplyDemandPeriodCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public SupplyDemandPeriod this[int idx]
		{
			get
			{
				// Index must lie in 0 to Count-1; otherwise ArgumentOutOfRangeException.
				return (SupplyDemandPeriod) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="SupplyDemandPeriod"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(SupplyDemandPeriod value)
		{
			// Appends without hooks or duplicate checks and returns the prior Count.
			return InnerList.Add(value);
		}
	}
}
