/*
 * Typed UtilityProduced list; Add grows the inner ArrayList's capacity as needed, so this class
 * sets no size limit.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class UtilityProducedCollection : CollectionBase
	{
		public UtilityProduced this[int idx]								{get{return (UtilityProduced)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(UtilityProduced value){return this.InnerList.Add(value);}
	}
}
