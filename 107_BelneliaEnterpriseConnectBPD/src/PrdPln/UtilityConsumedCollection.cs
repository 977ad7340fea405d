/*
 * Typed UtilityConsumed list; removing an entry through CollectionBase shifts later items down one
 * index, so any index held from before then is off by one.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class UtilityConsumedCollection : CollectionBase
	{
		public UtilityConsumed this[int idx]							{get{return (UtilityConsumed)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(UtilityConsumed value){return this.InnerList.Add(value);}
	}
}
