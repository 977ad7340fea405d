/*
 * Lists ConsumableExpectedRequirementProperty items by zero-based position, and the getter casts
 * each stored object back to that type, so a stored item of another type throws
 * InvalidCastException.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class ConsumableExpectedRequirementPropertyCollection : System.Collections.CollectionBase
	{
		public ConsumableExpectedRequirementProperty this[int idx]
		{
			get { return (ConsumableExpectedRequirementProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(ConsumableExpectedRequirementProperty value)
		{
			return (InnerList.Add(value));
		}
	}
}
