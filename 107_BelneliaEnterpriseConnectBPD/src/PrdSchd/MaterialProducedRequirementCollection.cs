/*
 * Keeps MaterialProducedRequirement items in an ArrayList, and the indexer getter casts each
 * stored object back to MaterialProducedRequirement on every read.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class MaterialProducedRequirementCollection : System.Collections.CollectionBase
	{
		public MaterialProducedRequirement this[int idx]
		{
			get { return (MaterialProducedRequirement)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(MaterialProducedRequirement value)
		{
			return (InnerList.Add(value));
		}
	}
}
