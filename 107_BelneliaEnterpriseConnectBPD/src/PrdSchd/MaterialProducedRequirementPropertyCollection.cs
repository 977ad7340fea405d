/*
 * Lists MaterialProducedRequirementProperty items in insertion order, with Add returning the index
 * and the indexer throwing ArgumentOutOfRangeException for a position outside zero to Count minus
 * one.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class MaterialProducedRequirementPropertyCollection : System.Collections.CollectionBase
	{
		public MaterialProducedRequirementProperty this[int idx]
		{
			get { return (MaterialProducedRequirementProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(MaterialProducedRequirementProperty value)
		{
			return (InnerList.Add(value));
		}
	}
}
