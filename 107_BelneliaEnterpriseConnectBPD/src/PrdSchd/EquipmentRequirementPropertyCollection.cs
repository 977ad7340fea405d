/*
 * Holds EquipmentRequirementProperty items in the base ArrayList, and Add returns Count minus one
 * after appending, such as 2 for a third item.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class EquipmentRequirementPropertyCollection : System.Collections.CollectionBase
	{
		public EquipmentRequirementProperty this[int idx]
		{
			get { return (EquipmentRequirementProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(EquipmentRequirementProperty value)
		{
			return (InnerList.Add(value));
		}
	}
}
