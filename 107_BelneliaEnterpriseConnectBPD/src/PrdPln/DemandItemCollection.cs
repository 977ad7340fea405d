/*
 * Typed DemandItem list whose Add returns the appended item's zero-based index, for example 0 for
 * the first item and 2 for the third.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class DemandItemCollection : CollectionBase
	{
		public DemandItem this[int idx]									{get{return (DemandItem)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(DemandItem value){return this.InnerList.Add(value);}
	}
}
