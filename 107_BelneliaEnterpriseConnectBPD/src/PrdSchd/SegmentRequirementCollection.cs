/*
 * Holds SegmentRequirement items by position in InnerList, and Add returns the index where each
 * item is appended.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class SegmentRequirementCollection : System.Collections.CollectionBase
	{
		public SegmentRequirement this[int idx]
		{
			get { return (SegmentRequirement)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(SegmentRequirement value)
		{
			return (InnerList.Add(value));
		}
	}
}
