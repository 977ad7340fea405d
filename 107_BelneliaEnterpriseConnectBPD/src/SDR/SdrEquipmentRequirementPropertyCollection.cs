using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold equipment requirement property instances.
	/// </summary>
	public class SdrEquipmentRequirementPropertyCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SdrEquipmentRequirementPropertyCollection"/>.
		/// </summary>
		public SdrEquipmentRequirementPropertyCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public SdrEquipmentRequirementProperty this[int idx]
		{
			get
			{
				// Only SdrEquipmentRequirementProperty entries can be read back; anything else
				// added through the untyped IList throws InvalidCastException.
				return (SdrEquipmentRequirementProperty) InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="SdrEquipmentRequirementProperty"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(SdrEquipmentRequirementProperty value)
		{
			// Appends at the end, so entries keep insertion order; returns that position.
			return InnerList.Add(value);
		}
	}
}
