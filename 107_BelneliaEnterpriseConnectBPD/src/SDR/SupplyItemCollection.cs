using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold supply item instances.
	/// </summary>
	public class SupplyItemCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SupplyItemCollection"/>.
		/// </summary>
		public SupplyItemCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public SupplyItem this[int idx]
		{
			get
			{
				// A foreign type added through the untyped IList interface throws
				// InvalidCastException here; the index must be below Count.
				return (SupplyItem) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="SupplyItem"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(SupplyItem value)
		{
			// Returns the old Count as the new index.
			return InnerList.Add(value);
		}
	}
}
