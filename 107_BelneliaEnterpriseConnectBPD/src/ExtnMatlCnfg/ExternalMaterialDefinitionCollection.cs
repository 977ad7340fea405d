/*
 * Holds ExternalMaterialDefinition items in an ArrayList-backed list, where the indexer casts on
 * read and an out-of-range index throws ArgumentOutOfRangeException.
 */
namespace Belnelia.EnterpriseConnect.BPD.ExtnMatlCnfg
{
	public class ExternalMaterialDefinitionCollection : System.Collections.CollectionBase
	{
		public ExternalMaterialDefinition this[int idx]
		{
			get { return (ExternalMaterialDefinition)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(ExternalMaterialDefinition value)
		{
			return (InnerList.Add(value));
		}
	}
}
