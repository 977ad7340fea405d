/*
 * Stores MaterialDefinitionProperty items in the inherited InnerList, and Add returns the position
 * assigned, such as 0 for the first item.
 */
namespace Belnelia.EnterpriseConnect.BPD.ExtnMatlCnfg
{
	public class MaterialDefinitionPropertyCollection : System.Collections.CollectionBase
	{
		public MaterialDefinitionProperty this[int idx]
		{
			get { return (MaterialDefinitionProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(MaterialDefinitionProperty value)
		{
			return (InnerList.Add(value));
		}
	}
}
