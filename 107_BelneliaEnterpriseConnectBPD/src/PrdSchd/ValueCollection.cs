/*
 * Stores items of the Common namespace Value type, named in full here, in the base ArrayList, with
 * the indexer casting on read and Add returning the new index.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdSchd
{
	public class ValueCollection : System.Collections.CollectionBase
	{
		public Belnelia.EnterpriseConnect.BPD.Common.Value this[int idx]
		{
			get { return (Belnelia.EnterpriseConnect.BPD.Common.Value)InnerList[idx]; }
			set { InnerList[idx] = value; }
		}
		public int Add(Belnelia.EnterpriseConnect.BPD.Common.Value value)
		{
			return (InnerList.Add(value));
		}
	}
}
