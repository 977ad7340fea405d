using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold material property instances.
	/// </summary>
	public class MaterialPropertyCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="MaterialPropertyCollection"/>.
		/// </summary>
		public MaterialPropertyCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty this[int idx]
		{
			get
			{
				// Fails with InvalidCastException if an entry of another type was stored through
				// the untyped IList interface.
				return (Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty) InnerList[idx];
			}
			set
			{
				// InnerList skips OnValidate, so no type or null check happens on this write.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty value)
		{
			return InnerList.Add(value);
		}
	}
}
