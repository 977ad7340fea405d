/*
 * Typed UtilitySupplyItem list; the getter casts to UtilitySupplyItem, so callers receive typed
 * items without casting themselves.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class UtilitySupplyItemCollection : CollectionBase
	{
		public UtilitySupplyItem this[int idx]							{get{return (UtilitySupplyItem)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(UtilitySupplyItem value){return this.InnerList.Add(value);}
	}
}
