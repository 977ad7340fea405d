/*
 * Typed UtilityDemandItem list; a null set through this indexer is stored, because it bypasses the
 * null check in CollectionBase's OnValidate.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class UtilityDemandItemCollection : CollectionBase
	{
		public UtilityDemandItem this[int idx]							{get{return (UtilityDemandItem)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(UtilityDemandItem value){return this.InnerList.Add(value);}
	}
}
