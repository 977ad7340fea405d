/*
 * Typed SupplyItem list; enumeration comes from CollectionBase and yields the stored objects in
 * index order, starting at 0.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class SupplyItemCollection : CollectionBase
	{
		public SupplyItem this[int idx]									{get{return (SupplyItem)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(SupplyItem value){return this.InnerList.Add(value);}
	}
}
