using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold equipment requirement instances.
	/// </summary>
	public class SdrEquipmentRequirementCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SdrEquipmentRequirementCollection"/>.
		/// </summary>
		public SdrEquipmentRequirementCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public SdrEquipmentRequirement this[int idx]
		{
			get
			{
				return (SdrEquipmentRequirement) InnerList[idx];
			}
			set
			{
				// Replaces in place; Count and the other positions stay unchanged, and no
				// CollectionBase hooks run.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="SdrEquipmentRequirement"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(SdrEquipmentRequirement value)
		{
			// The returned index stays valid only until an earlier entry is removed.
			return InnerList.Add(value);
		}
	}
}
