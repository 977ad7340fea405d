/*
 * Typed EquipmentActivity list over CollectionBase; entries keep insertion order, and a stored
 * null is returned unchanged by the getter.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class EquipmentActivityCollection : CollectionBase
	{
		public EquipmentActivity this[int idx]							{get{return (EquipmentActivity)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(EquipmentActivity value){return this.InnerList.Add(value);}
	}
}
