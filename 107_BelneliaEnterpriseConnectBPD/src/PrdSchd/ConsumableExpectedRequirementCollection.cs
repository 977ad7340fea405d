/*
 * Wraps an ArrayList of ConsumableExpectedRequirement items whose indexer and Add write straight
 * to InnerList, so the CollectionBase On* hooks are not called.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class ConsumableExpectedRequirementCollection : System.Collections.CollectionBase
	{
		public ConsumableExpectedRequirement this[int idx]
		{
			get { return (ConsumableExpectedRequirement)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(ConsumableExpectedRequirement value)
		{
			return (InnerList.Add(value));
		}
	}
}
