using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold demand item instances.
	/// </summary>
	public class DemandItemCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="DemandItemCollection"/>.
		/// </summary>
		public DemandItemCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public DemandItem this[int idx]
		{
			get
			{
				// Throws ArgumentOutOfRangeException for a negative index or one at or past Count.
				return (DemandItem) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="DemandItem"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(DemandItem value)
		{
			// No check for duplicates; the same item may appear twice.
			return InnerList.Add(value);
		}
	}
}
