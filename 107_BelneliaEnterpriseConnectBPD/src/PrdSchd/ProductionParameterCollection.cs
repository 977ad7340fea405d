/*
 * Collects ProductionParameter items in an ArrayList, casting on read, and the indexer setter can
 * only replace a slot that already exists.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class ProductionParameterCollection : System.Collections.CollectionBase
	{
		public ProductionParameter this[int idx]
		{
			get { return (ProductionParameter)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(ProductionParameter value)
		{
			return (InnerList.Add(value));
		}
	}
}
