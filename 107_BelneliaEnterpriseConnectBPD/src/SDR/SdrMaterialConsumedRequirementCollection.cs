using System.Xml.Serialization;
using System.Collections;


namespace Belnelia.EnterpriseConnect.BPD.SDR
{
	/// <summary>
	/// A simple container to hold consumed material requirement instances.
	/// </summary>
	public class SdrMaterialConsumedRequirementCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SdrMaterialConsumedRequirementCollection"/>.
		/// </summary>
		public SdrMaterialConsumedRequirementCollection()
		{
		}

		/// <summary>
		/// The indexer property for this object.
		/// </summary>
		public SdrMaterialConsumedRequirement this[int idx]
		{
			get
			{
				// Index range is 0 to Count-1; an empty collection throws on any index.
				return (SdrMaterialConsumedRequirement) InnerList[idx];
			}
			set
			{
				// Setting cannot append: an index equal to Count throws rather than adding, so use
				// Add for that.
				InnerList[idx] = value;
			}
		}

		/// <summary>
		/// Add an instance of <see cref="SdrMaterialConsumedRequirement"/> to the collection.
		/// </summary>
		/// <param name="value">The instance to add.</param>
		public int Add(SdrMaterialConsumedRequirement value)
		{
			return InnerList.Add(value);
		}
	}
}
