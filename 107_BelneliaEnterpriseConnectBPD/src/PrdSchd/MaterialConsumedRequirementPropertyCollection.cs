/*
 * Stores MaterialConsumedRequirementProperty items in InnerList, where the indexer setter replaces
 * an existing slot and Add appends a new one at the end.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class MaterialConsumedRequirementPropertyCollection : System.Collections.CollectionBase
	{
		public MaterialConsumedRequirementProperty this[int idx]
		{
			get { return (MaterialConsumedRequirementProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(MaterialConsumedRequirementProperty value)
		{
			return (InnerList.Add(value));
		}
	}
}
