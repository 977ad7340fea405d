/*
 * Stores PersonnelRequirement items by zero-based index and bypasses the CollectionBase validation
 * hooks because every access goes through InnerList.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class PersonnelRequirementCollection : System.Collections.CollectionBase
	{
		public PersonnelRequirement this[int idx]
		{
			get { return (PersonnelRequirement)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(PersonnelRequirement value)
		{
			return (InnerList.Add(value));
		}
	}
}
