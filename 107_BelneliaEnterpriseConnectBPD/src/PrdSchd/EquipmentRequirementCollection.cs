/*
 * Keeps EquipmentRequirement items in insertion order, with the indexer reading or replacing the
 * item at an existing zero-based position.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class EquipmentRequirementCollection : System.Collections.CollectionBase
	{
		public EquipmentRequirement this[int idx]
		{
			get { return (EquipmentRequirement)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(EquipmentRequirement value)
		{
			return (InnerList.Add(value));
		}
	}
}
