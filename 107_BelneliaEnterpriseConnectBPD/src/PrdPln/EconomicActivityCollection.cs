/*
 * Typed EconomicActivity list; the indexer throws ArgumentOutOfRangeException for any idx below 0
 * or not less than Count.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class EconomicActivityCollection : CollectionBase
	{
		public EconomicActivity this[int idx]							{get{return (EconomicActivity)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(EconomicActivity value){return this.InnerList.Add(value);}
	}
}
