using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold material composition item instances.
	/// </summary>
	public class MaterialCompositionItemCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="MaterialCompositionItemCollection"/>.
		/// </summary>
		public MaterialCompositionItemCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem this[int idx]
		{
			get
			{
				// An out-of-range index, including any index on an empty collection, throws
				// ArgumentOutOfRangeException.
				return (Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem value)
		{
			// Returns the zero-based position, so after three adds the next returns 3; OnInsert
			// hooks are bypassed.
			return InnerList.Add(value);
		}
	}
}
