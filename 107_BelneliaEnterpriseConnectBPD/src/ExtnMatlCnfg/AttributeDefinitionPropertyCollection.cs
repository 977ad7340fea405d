/*
 * Keeps AttributeDefinitionProperty items in insertion order in the base ArrayList, and Add
 * returns each new item's zero-based index.
 */
namespace Belnelia.EnterpriseConnect.BPD.ExtnMatlCnfg
{
	public class AttributeDefinitionPropertyCollection : System.Collections.CollectionBase
	{
		public AttributeDefinitionProperty this[int idx]
		{
			get { return (AttributeDefinitionProperty)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(AttributeDefinitionProperty value)
		{
			return (InnerList.Add(value));
		}
	}
}
