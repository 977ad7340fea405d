/*
 * Keeps PersonnelRequirementProperty items in insertion order, and Add returns 0 for the first
 * item, 1 for the second, and so on.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class PersonnelRequirementPropertyCollection : System.Collections.CollectionBase
	{
		public PersonnelRequirementProperty this[int idx]
		{
			get { return (PersonnelRequirementProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(PersonnelRequirementProperty value)
		{
			return (InnerList.Add(value));
		}
	}
}
