/*
 * Typed EquipmentParameter list; setting an index replaces that entry in place without changing
 * Count, while Add grows the list by one.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class EquipmentParameterCollection : CollectionBase
	{
		public EquipmentParameter this[int idx]							{get{return (EquipmentParameter)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(EquipmentParameter value){return this.InnerList.Add(value);}
	}
}
