/*
 * Collects MaterialConsumedRequirement items by index, and because ArrayList accepts null, a null
 * can be added and read back without error.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class MaterialConsumedRequirementCollection : System.Collections.CollectionBase
	{
		public MaterialConsumedRequirement this[int idx]
		{
			get { return (MaterialConsumedRequirement)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(MaterialConsumedRequirement value)
		{
			return (InnerList.Add(value));
		}
	}
}
